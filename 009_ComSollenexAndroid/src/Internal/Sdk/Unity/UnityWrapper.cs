/*
 * Binds an existing Java singleton class to managed code over JNI, with one managed method for
 * each Java instance method and a static accessor for the shared instance. A managed-to-Java call
 * resolves the class once through class_ref and caches each method ID on first use. It then turns
 * string arguments into JNI local references, invokes the Java method and frees those references.
 * The n_ callbacks serve the reverse direction: when a managed subclass overrides a method, the
 * runtime gets a delegate from the connector named in that method's Register attribute, and Java
 * calls it to reach the override. The GetType() == ThresholdType test in every instance method
 * keeps the two directions from calling into each other in a loop.
 */
using System;
using Android.Runtime;
using Java.Lang;
namespace Com.Sollenex.Android.Internal.Sdk.Unity
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to a Java class that already exists at that path, so
	/// no Java callable wrapper is generated for the binding itself. The class must therefore be
	/// present in the app for FindClass in class_ref to succeed.
	/// </summary>
	[Register ("com/sollenex/android/internal/sdk/unity/UnityWrapper", DoNotGenerateAcw=true)]
	public class UnityWrapper : Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference once class_ref has resolved it. It starts as IntPtr.Zero,
		/// and every GetMethodID and the static getInstance call read it through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument looks the class up only while java_class_handle is still
		/// zero, then stores the result there. Later reads return the stored handle without a
		/// second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/sollenex/android/internal/sdk/unity/UnityWrapper", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime pairs this with ThresholdType. Returning this class's reference makes the
		/// nonvirtual branch in each method land on this Java class's own implementation, not on a
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every bound instance method. Equality means the object is
		/// exactly this binding type; any other result means a managed subclass is making the call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UnityWrapper); }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java instance. transfer says whether the
		/// wrapper takes over the given reference: with TransferLocalRef it makes its own reference
		/// and releases the local one it was given.
		/// </summary>
		protected UnityWrapper (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the static getInstance. It is looked up on the first read of Instance and
		/// reused after that.
		/// </summary>
		static IntPtr id_getInstance;
		/// <summary>
		/// Every read calls the Java getInstance again. No managed copy is cached here, so the
		/// wrapper returned matches whatever instance Java hands out at that moment.
		/// </summary>
		public static global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper Instance {
			[Register ("getInstance", "()Lcom/sollenex/android/internal/sdk/unity/UnityWrapper;", "GetGetInstanceHandler")]
			get {
				// The lookup runs only while the cached ID is still zero. Its class reference
				// comes from class_ref, which resolves lazily on its own.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/sollenex/android/internal/sdk/unity/UnityWrapper;");
				// TransferLocalRef hands the local reference returned by CallStaticObjectMethod
				// over to the wrapper, which releases it, so this getter leaves no local reference
				// behind. A null result from Java comes back as a zero handle, and GetObject then
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for the three-string event method. The handler below
		/// creates it once and returns the same delegate on every later request.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector whose name appears in the Register attribute of the method further down. The
		/// runtime looks it up by that name when a managed subclass overrides the method, so no C#
		/// code calls it directly.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps the static callback with the runtime's exception handling for
			// calls coming from Java. The Action takes five IntPtr values: the JNI environment,
			// the Java this, and the three string handles.
			if (cb_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java reaches this entry point when a managed subclass overrides the method. All incoming
		/// handles are local references owned by the Java caller.
		/// </summary>
		static void n_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer because the caller keeps ownership of native__this, so the wrapper
			// must not release it. GetObject yields the managed peer, so the virtual call below
			// reaches the subclass override.
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each handle is copied into a managed string without taking ownership. The JNI frame
			// frees these references when this native call returns to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a subclass override runs. If that override calls base, the base
			// method goes back to Java by the nonvirtual branch, which does not re-enter this
			// callback.
			__this.SollenexAPIAnalyticsAddEvent (p0, p1, p2);
		}

		/// <summary>
		/// Method ID resolved against class_ref on the first call and reused afterwards. The
		/// nonvirtual branch below looks up its own ID against ThresholdClass instead of using this
		/// one.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Ties the method to its Java name, its JNI signature (three strings in, void out) and the
		/// connector above. If the managed parameters change, this signature and both GetMethodID
		/// strings must change with them.
		/// </summary>
		[Register ("SollenexAPIAnalyticsAddEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsAddEvent (string p0, string p1, string p2)
		{
			// The zero check keeps GetMethodID off the repeat path; only the first call pays for
			// the lookup.
			if (id_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsAddEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a local reference to a new Java string. All three stay alive
			// across the Java call and are deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// An object from Instance has GetType() equal to UnityWrapper, so CallVoidMethod
			// dispatches virtually and any Java override runs. A managed subclass takes the else
			// branch and calls this Java class's method nonvirtually. A virtual dispatch there
			// would reach the subclass wrapper, call the managed override, call base and recurse
			// without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsAddEvent_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsAddEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			// Frees the three argument references in creation order. Without this, a managed loop
			// that keeps calling without returning to Java would keep filling the thread's local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the single-string filter-type method. It is filled on the first
		/// request from the runtime and reused afterwards.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the connector name in the Register attribute, never from
		/// C#.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsAddFilterType_Ljava_lang_String_Handler ()
		{
			// Action<IntPtr, IntPtr, IntPtr> carries the environment, the Java this and one string
			// handle.
			if (cb_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry used when a managed subclass overrides this method. It converts the
		/// single argument and forwards it.
		/// </summary>
		static void n_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java caller owns native__this, hence DoNotTransfer.
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch delivers the converted string to the override.
			__this.SollenexAPIAnalyticsAddFilterType (p0);
		}

		/// <summary>
		/// Method ID, zero until the first call fills it.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)V: one string in, nothing returned.
		/// </summary>
		[Register ("SollenexAPIAnalyticsAddFilterType", "(Ljava/lang/String;)V", "GetSollenexAPIAnalyticsAddFilterType_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsAddFilterType (string p0)
		{
			if (id_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsAddFilterType", "(Ljava/lang/String;)V");
			// A single local reference for the argument, released once the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Dispatch uses the same split as the rest of the class. The nonvirtual branch looks
			// up the method ID on ThresholdClass on every such call, because only the class_ref
			// lookup is cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsAddFilterType_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsAddFilterType", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Releases the only reference this method created.
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the three-string purchase-finishing method. It has the same shape as
		/// the event method: environment, this, then three string handles.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime-only connector, named in the Register attribute below.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three handles in argument order, so p0, p1 and p2 keep the positions the
		/// Java caller used.
		/// </summary>
		static void n_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// A borrowed reference to the Java object, so no ownership transfer.
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so a managed override receives all three values.
			__this.SollenexAPIAnalyticsFinishPurchase (p0, p1, p2);
		}

		/// <summary>
		/// Lazily filled method ID for the purchase-finishing call.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Three strings in, void out, the same signature as the event method.
		/// </summary>
		[Register ("SollenexAPIAnalyticsFinishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsFinishPurchase (string p0, string p1, string p2)
		{
			if (id_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsFinishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references created in argument order; each one is freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The runtime type decides between virtual and nonvirtual dispatch, as explained for
			// the event method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsFinishPurchase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsFinishPurchase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			// All three references are released, matching the three NewString calls.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the boolean property getter. Its Func returns bool, which Java
		/// receives as a boolean.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime requests this connector by name only when a managed subclass overrides the
		/// getter.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the override's bool straight back to Java. A primitive result needs no reference
		/// handling.
		/// </summary>
		static bool n_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer keeps ownership of native__this with the Java caller.
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result passes through unchanged.
			bool __ret = __this.SollenexAPIAnalyticsGetAutoBoolProperty (p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for the boolean getter, cached after the first lookup.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)Z: a string key in, a Java boolean out.
		/// </summary>
		[Register ("SollenexAPIAnalyticsGetAutoBoolProperty", "(Ljava/lang/String;)Z", "GetSollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_Handler")]
		public virtual unsafe bool SollenexAPIAnalyticsGetAutoBoolProperty (string p0)
		{
			if (id_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsGetAutoBoolProperty", "(Ljava/lang/String;)Z");
			// Local reference for the key, freed after the result is captured.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// __ret is declared before the branch so the key reference can be freed after either
			// call and before the value is returned.
			bool __ret;
			// CallBooleanMethod and CallNonvirtualBooleanMethod return the Java boolean as a
			// managed bool, so no further conversion follows.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_SollenexAPIAnalyticsGetAutoBoolProperty_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsGetAutoBoolProperty", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// The key reference is released only after the call has completed.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the int property getter. Func&lt;…, int&gt; matches Java's 32-bit
		/// int.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector reached by name from the Register attribute.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The override's int goes back to Java as is. Java int and C# int are both 32-bit signed,
		/// so no value is narrowed or widened.
		/// </summary>
		static int n_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SollenexAPIAnalyticsGetAutoIntProperty (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the int getter.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_;
		[Register ("SollenexAPIAnalyticsGetAutoIntProperty", "(Ljava/lang/String;)I", "GetSollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_Handler")]
		public virtual unsafe int SollenexAPIAnalyticsGetAutoIntProperty (string p0)
		{
			if (id_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsGetAutoIntProperty", "(Ljava/lang/String;)I");
			// Local reference for the string key.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Declared ahead of the branch, as in the boolean getter, so cleanup happens once
			// whichever call ran.
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_SollenexAPIAnalyticsGetAutoIntProperty_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsGetAutoIntProperty", "(Ljava/lang/String;)I"), new JValue (native_p0));
			// Frees the key reference before returning the int.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the long property getter. J in the signature is Java long, 64-bit
		/// like C# long.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Runtime-facing connector for the long getter.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// The 64-bit result from the override is returned to Java directly.
		/// </summary>
		static long n_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.SollenexAPIAnalyticsGetAutoLongProperty (p0);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the long getter.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)J: string key in, long out.
		/// </summary>
		[Register ("SollenexAPIAnalyticsGetAutoLongProperty", "(Ljava/lang/String;)J", "GetSollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_Handler")]
		public virtual unsafe long SollenexAPIAnalyticsGetAutoLongProperty (string p0)
		{
			if (id_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsGetAutoLongProperty", "(Ljava/lang/String;)J");
			// Local reference for the key argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Holds the result so the key reference can be freed before returning.
			long __ret;
			// CallLongMethod returns the Java long without conversion.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_SollenexAPIAnalyticsGetAutoLongProperty_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsGetAutoLongProperty", "(Ljava/lang/String;)J"), new JValue (native_p0));
			// Releases the key reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the string property getter. Its Func returns IntPtr because the
		/// result must go back to Java as a JNI reference, not as a managed string.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the string getter.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the string getter.
		/// </summary>
		static IntPtr n_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the override's managed result into a new local reference that
			// becomes Java's return value, so this method must not delete it.
			IntPtr __ret = JNIEnv.NewString (__this.SollenexAPIAnalyticsGetAutoStringProperty (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID for the string getter.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)Ljava/lang/String;: a string key in, a string out.
		/// </summary>
		[Register ("SollenexAPIAnalyticsGetAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetSollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string SollenexAPIAnalyticsGetAutoStringProperty (string p0)
		{
			if (id_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsGetAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// CallObjectMethod returns a local reference to the result. GetString with
			// TransferLocalRef copies it into a managed string and releases that reference, so
			// only the key reference is left to free.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_SollenexAPIAnalyticsGetAutoStringProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsGetAutoStringProperty", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the key; the result reference was already released by GetString.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the UTC property getter, which has exactly the same JNI shape as the
		/// string getter.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime resolves by name for overrides of the UTC getter.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for an overridden UTC getter.
		/// </summary>
		static IntPtr n_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override returns a managed string, which is handed to Java as a new local
			// reference without further processing.
			IntPtr __ret = JNIEnv.NewString (__this.SollenexAPIAnalyticsGetAutoUTCProperty (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for the UTC getter.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_;
		/// <summary>
		/// The signature matches the string getter: a string key in, a string out, so the value
		/// crosses the boundary as text, not as a number.
		/// </summary>
		[Register ("SollenexAPIAnalyticsGetAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetSollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string SollenexAPIAnalyticsGetAutoUTCProperty (string p0)
		{
			if (id_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsGetAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// The returned reference is consumed by GetString through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_SollenexAPIAnalyticsGetAutoUTCProperty_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsGetAutoUTCProperty", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the key reference remains to be released.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the purchase-start method. Its middle parameter is an int, so the
		/// Action is &lt;IntPtr, IntPtr, IntPtr, int, IntPtr&gt;: environment, this, string, int,
		/// string.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by the runtime from the Register attribute.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_);
			return cb_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// The int arrives by value and needs no conversion; only the two string handles become
		/// managed strings.
		/// </summary>
		static void n_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Only p0 and p2 are converted, because p1 is already a managed int.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIAnalyticsStartPurchase (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID for the purchase-start call.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;ILjava/lang/String;)V: string, int, string in, void out.
		/// </summary>
		[Register ("SollenexAPIAnalyticsStartPurchase", "(Ljava/lang/String;ILjava/lang/String;)V", "GetSollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsStartPurchase (string p0, int p1, string p2)
		{
			if (id_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsStartPurchase", "(Ljava/lang/String;ILjava/lang/String;)V");
			// Only the string arguments get local references; p1 goes straight into a JValue
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// new JValue(p1) carries the int as a primitive slot, placed between the two string
			// references in the same order as the signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsStartPurchase_Ljava_lang_String_ILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsStartPurchase", "(Ljava/lang/String;ILjava/lang/String;)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2));
			// Frees two references, matching the two that were created.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the two-string purchase-tracking method.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector requested by the runtime for overrides of the tracking method.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both handles in order and forwards them to the virtual method.
		/// </summary>
		static void n_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Borrowed reference to the calling Java object.
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIAnalyticsTrackPurchase (p0, p1);
		}

		/// <summary>
		/// Method ID for the tracking call.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;Ljava/lang/String;)V: two strings, void.
		/// </summary>
		[Register ("SollenexAPIAnalyticsTrackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsTrackPurchase (string p0, string p1)
		{
			if (id_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsTrackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references, one for each string argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Virtual call for a plain binding instance; nonvirtual call to this class's own
			// implementation for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsTrackPurchase_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsTrackPurchase", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both references are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the single-string update method for common properties.
		/// </summary>
		static Delegate cb_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below.
		/// </summary>
		static Delegate GetSollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ == null)
				cb_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_);
			return cb_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string and passes it to the managed method.
		/// </summary>
		static void n_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIAnalyticsUpdateCommonProps (p0);
		}

		/// <summary>
		/// Cached method ID, zero until the first call.
		/// </summary>
		static IntPtr id_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)V: one string, void.
		/// </summary>
		[Register ("SollenexAPIAnalyticsUpdateCommonProps", "(Ljava/lang/String;)V", "GetSollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIAnalyticsUpdateCommonProps (string p0)
		{
			if (id_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIAnalyticsUpdateCommonProps", "(Ljava/lang/String;)V");
			// Local reference for the single argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same runtime-type dispatch as every other bound method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIAnalyticsUpdateCommonProps_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIAnalyticsUpdateCommonProps", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Releases the argument reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless readiness check. Its Func takes only the
		/// environment and this, and returns bool.
		/// </summary>
		static Delegate cb_SollenexAPIIsReady;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the readiness check.
		/// </summary>
		static Delegate GetSollenexAPIIsReadyHandler ()
		{
			if (cb_SollenexAPIIsReady == null)
				cb_SollenexAPIIsReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SollenexAPIIsReady);
			return cb_SollenexAPIIsReady;
		}

		/// <summary>
		/// Nothing to convert, so the override's bool is returned directly.
		/// </summary>
		static bool n_SollenexAPIIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SollenexAPIIsReady ();
		}

		/// <summary>
		/// Cached ID for the readiness check.
		/// </summary>
		static IntPtr id_SollenexAPIIsReady;
		/// <summary>
		/// Signature ()Z: no arguments, boolean result.
		/// </summary>
		[Register ("SollenexAPIIsReady", "()Z", "GetSollenexAPIIsReadyHandler")]
		public virtual unsafe bool SollenexAPIIsReady ()
		{
			// First-call lookup of the method ID.
			if (id_SollenexAPIIsReady == IntPtr.Zero)
				id_SollenexAPIIsReady = JNIEnv.GetMethodID (class_ref, "SollenexAPIIsReady", "()Z");
			// With no arguments there are no local references to free, so each branch returns the
			// Java result directly.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_SollenexAPIIsReady);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIIsReady", "()Z"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the single-string message-received method.
		/// </summary>
		static Delegate cb_SollenexAPIMessageReceived_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector the runtime uses when this method is overridden in managed code.
		/// </summary>
		static Delegate GetSollenexAPIMessageReceived_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIMessageReceived_Ljava_lang_String_ == null)
				cb_SollenexAPIMessageReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIMessageReceived_Ljava_lang_String_);
			return cb_SollenexAPIMessageReceived_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry that converts the message string and forwards it to the virtual method.
		/// </summary>
		static void n_SollenexAPIMessageReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMessageReceived (p0);
		}

		/// <summary>
		/// Method ID for the message call.
		/// </summary>
		static IntPtr id_SollenexAPIMessageReceived_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)V.
		/// </summary>
		[Register ("SollenexAPIMessageReceived", "(Ljava/lang/String;)V", "GetSollenexAPIMessageReceived_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIMessageReceived (string p0)
		{
			if (id_SollenexAPIMessageReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIMessageReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMessageReceived", "(Ljava/lang/String;)V");
			// Local reference for the message argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Chooses virtual or nonvirtual dispatch by runtime type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMessageReceived_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMessageReceived", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the message reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the hide method, which takes an Android Activity.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonHide_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of the hide method.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonHide_Landroid_app_Activity_Handler ()
		{
			if (cb_SollenexAPIMobileButtonHide_Landroid_app_Activity_ == null)
				cb_SollenexAPIMobileButtonHide_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIMobileButtonHide_Landroid_app_Activity_);
			return cb_SollenexAPIMobileButtonHide_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry; the single argument is an Activity handle, not a string.
		/// </summary>
		static void n_SollenexAPIMobileButtonHide_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer wraps the caller's Activity reference in its managed
			// type without taking ownership.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonHide (p0);
		}

		/// <summary>
		/// Method ID for the hide call.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonHide_Landroid_app_Activity_;
		/// <summary>
		/// Signature (Landroid/app/Activity;)V: one Activity in, void out.
		/// </summary>
		[Register ("SollenexAPIMobileButtonHide", "(Landroid/app/Activity;)V", "GetSollenexAPIMobileButtonHide_Landroid_app_Activity_Handler")]
		public virtual unsafe void SollenexAPIMobileButtonHide (global::Android.App.Activity p0)
		{
			// First-call method ID lookup.
			if (id_SollenexAPIMobileButtonHide_Landroid_app_Activity_ == IntPtr.Zero)
				id_SollenexAPIMobileButtonHide_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonHide", "(Landroid/app/Activity;)V");
			// new JValue(p0) passes the Activity wrapper's own handle. No local reference is
			// created here, so none is deleted after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonHide_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonHide", "(Landroid/app/Activity;)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the native-rendering setter. Its bool parameter arrives by value as a
		/// Java boolean.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonSetNativeRendering_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonSetNativeRendering_ZHandler ()
		{
			if (cb_SollenexAPIMobileButtonSetNativeRendering_Z == null)
				cb_SollenexAPIMobileButtonSetNativeRendering_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SollenexAPIMobileButtonSetNativeRendering_Z);
			return cb_SollenexAPIMobileButtonSetNativeRendering_Z;
		}

		/// <summary>
		/// The bool needs no conversion and is forwarded unchanged.
		/// </summary>
		static void n_SollenexAPIMobileButtonSetNativeRendering_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonSetNativeRendering (p0);
		}

		/// <summary>
		/// Method ID for the rendering setter.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonSetNativeRendering_Z;
		/// <summary>
		/// Signature (Z)V: one boolean, void.
		/// </summary>
		[Register ("SollenexAPIMobileButtonSetNativeRendering", "(Z)V", "GetSollenexAPIMobileButtonSetNativeRendering_ZHandler")]
		public virtual unsafe void SollenexAPIMobileButtonSetNativeRendering (bool p0)
		{
			// Lookup only while the cached ID is zero.
			if (id_SollenexAPIMobileButtonSetNativeRendering_Z == IntPtr.Zero)
				id_SollenexAPIMobileButtonSetNativeRendering_Z = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonSetNativeRendering", "(Z)V");
			// A primitive argument creates no local reference, so nothing needs releasing
			// afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonSetNativeRendering_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonSetNativeRendering", "(Z)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the size setter, which takes one int.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonSetSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the size setter.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonSetSize_IHandler ()
		{
			if (cb_SollenexAPIMobileButtonSetSize_I == null)
				cb_SollenexAPIMobileButtonSetSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SollenexAPIMobileButtonSetSize_I);
			return cb_SollenexAPIMobileButtonSetSize_I;
		}

		/// <summary>
		/// Forwards the int unchanged to the virtual method.
		/// </summary>
		static void n_SollenexAPIMobileButtonSetSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonSetSize (p0);
		}

		/// <summary>
		/// Cached ID for the size setter.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonSetSize_I;
		/// <summary>
		/// Signature (I)V: one int, void.
		/// </summary>
		[Register ("SollenexAPIMobileButtonSetSize", "(I)V", "GetSollenexAPIMobileButtonSetSize_IHandler")]
		public virtual unsafe void SollenexAPIMobileButtonSetSize (int p0)
		{
			// First-call lookup.
			if (id_SollenexAPIMobileButtonSetSize_I == IntPtr.Zero)
				id_SollenexAPIMobileButtonSetSize_I = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonSetSize", "(I)V");
			// The int is wrapped directly in a JValue, with no cleanup needed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonSetSize_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonSetSize", "(I)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the X setter, which has the same int-only shape as the size setter.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonSetX_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the X setter.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonSetX_IHandler ()
		{
			if (cb_SollenexAPIMobileButtonSetX_I == null)
				cb_SollenexAPIMobileButtonSetX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SollenexAPIMobileButtonSetX_I);
			return cb_SollenexAPIMobileButtonSetX_I;
		}

		/// <summary>
		/// Forwards the int argument to the virtual method.
		/// </summary>
		static void n_SollenexAPIMobileButtonSetX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonSetX (p0);
		}

		/// <summary>
		/// Cached ID for the X setter.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonSetX_I;
		/// <summary>
		/// Signature (I)V.
		/// </summary>
		[Register ("SollenexAPIMobileButtonSetX", "(I)V", "GetSollenexAPIMobileButtonSetX_IHandler")]
		public virtual unsafe void SollenexAPIMobileButtonSetX (int p0)
		{
			// First-call lookup.
			if (id_SollenexAPIMobileButtonSetX_I == IntPtr.Zero)
				id_SollenexAPIMobileButtonSetX_I = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonSetX", "(I)V");
			// Primitive argument, same dispatch rule as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonSetX_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonSetX", "(I)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Y setter, identical in shape to the X setter.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonSetY_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the Y setter.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonSetY_IHandler ()
		{
			if (cb_SollenexAPIMobileButtonSetY_I == null)
				cb_SollenexAPIMobileButtonSetY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SollenexAPIMobileButtonSetY_I);
			return cb_SollenexAPIMobileButtonSetY_I;
		}

		/// <summary>
		/// Forwards the int argument unchanged.
		/// </summary>
		static void n_SollenexAPIMobileButtonSetY_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonSetY (p0);
		}

		/// <summary>
		/// Cached ID for the Y setter.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonSetY_I;
		/// <summary>
		/// Signature (I)V.
		/// </summary>
		[Register ("SollenexAPIMobileButtonSetY", "(I)V", "GetSollenexAPIMobileButtonSetY_IHandler")]
		public virtual unsafe void SollenexAPIMobileButtonSetY (int p0)
		{
			// First-call lookup.
			if (id_SollenexAPIMobileButtonSetY_I == IntPtr.Zero)
				id_SollenexAPIMobileButtonSetY_I = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonSetY", "(I)V");
			// No references to release after this call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonSetY_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonSetY", "(I)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the show method, the counterpart of the hide method, which also takes
		/// an Activity.
		/// </summary>
		static Delegate cb_SollenexAPIMobileButtonShow_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of the show method.
		/// </summary>
		static Delegate GetSollenexAPIMobileButtonShow_Landroid_app_Activity_Handler ()
		{
			if (cb_SollenexAPIMobileButtonShow_Landroid_app_Activity_ == null)
				cb_SollenexAPIMobileButtonShow_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIMobileButtonShow_Landroid_app_Activity_);
			return cb_SollenexAPIMobileButtonShow_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java-side entry that wraps the Activity handle and forwards it.
		/// </summary>
		static void n_SollenexAPIMobileButtonShow_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, as in the hide callback: the Activity reference stays with the Java
			// caller.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileButtonShow (p0);
		}

		/// <summary>
		/// Method ID for the show call.
		/// </summary>
		static IntPtr id_SollenexAPIMobileButtonShow_Landroid_app_Activity_;
		/// <summary>
		/// Signature (Landroid/app/Activity;)V.
		/// </summary>
		[Register ("SollenexAPIMobileButtonShow", "(Landroid/app/Activity;)V", "GetSollenexAPIMobileButtonShow_Landroid_app_Activity_Handler")]
		public virtual unsafe void SollenexAPIMobileButtonShow (global::Android.App.Activity p0)
		{
			// First-call lookup.
			if (id_SollenexAPIMobileButtonShow_Landroid_app_Activity_ == IntPtr.Zero)
				id_SollenexAPIMobileButtonShow_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileButtonShow", "(Landroid/app/Activity;)V");
			// The Activity is passed by its existing handle, so no reference is created or freed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileButtonShow_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileButtonShow", "(Landroid/app/Activity;)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for MobileOpenSollenexWindow, which takes an Activity and a string.
		/// </summary>
		static Delegate cb_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this connector up by the name given in the Register attribute further
		/// down.
		/// </summary>
		static Delegate GetSollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			// The Action's four IntPtr values are the environment, this, the Activity handle and
			// the string handle.
			if (cb_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_);
			return cb_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts one object handle and one string handle in argument order.
		/// </summary>
		static void n_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity is wrapped without taking ownership.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is copied into a managed string; its handle stays owned by the caller.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMobileOpenSollenexWindow (p0, p1);
		}

		/// <summary>
		/// Method ID for the window-opening call.
		/// </summary>
		static IntPtr id_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_;
		/// <summary>
		/// Signature (Landroid/app/Activity;Ljava/lang/String;)V.
		/// </summary>
		[Register ("SollenexAPIMobileOpenSollenexWindow", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetSollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIMobileOpenSollenexWindow (global::Android.App.Activity p0, string p1)
		{
			if (id_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMobileOpenSollenexWindow", "(Landroid/app/Activity;Ljava/lang/String;)V");
			// Only the string gets a local reference; the Activity goes through its own handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// new JValue(p0) precedes the string reference, matching the parameter order in the
			// signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMobileOpenSollenexWindow_Landroid_app_Activity_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMobileOpenSollenexWindow", "(Landroid/app/Activity;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// Frees the single reference created above.
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the item check, which takes a string and returns bool.
		/// </summary>
		static Delegate cb_SollenexAPIMtxHasItem_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the item check.
		/// </summary>
		static Delegate GetSollenexAPIMtxHasItem_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIMtxHasItem_Ljava_lang_String_ == null)
				cb_SollenexAPIMtxHasItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SollenexAPIMtxHasItem_Ljava_lang_String_);
			return cb_SollenexAPIMtxHasItem_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and returns the override's bool to Java unchanged.
		/// </summary>
		static bool n_SollenexAPIMtxHasItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SollenexAPIMtxHasItem (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the item check.
		/// </summary>
		static IntPtr id_SollenexAPIMtxHasItem_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)Z.
		/// </summary>
		[Register ("SollenexAPIMtxHasItem", "(Ljava/lang/String;)Z", "GetSollenexAPIMtxHasItem_Ljava_lang_String_Handler")]
		public virtual unsafe bool SollenexAPIMtxHasItem (string p0)
		{
			if (id_SollenexAPIMtxHasItem_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIMtxHasItem_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMtxHasItem", "(Ljava/lang/String;)Z");
			// Local reference for the item argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Declared before the branch so the argument can be freed before returning.
			bool __ret;
			// Virtual or nonvirtual boolean call, depending on the runtime type.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_SollenexAPIMtxHasItem_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMtxHasItem", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Releases the argument reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the receipt-status query, which takes a string and returns a string.
		/// </summary>
		static Delegate cb_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the status query.
		/// </summary>
		static Delegate GetSollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_ == null)
				cb_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_);
			return cb_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for an overridden status query.
		/// </summary>
		static IntPtr n_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference returned to Java; it is not deleted
			// here.
			IntPtr __ret = JNIEnv.NewString (__this.SollenexAPIMtxReceiptVerificationStatus (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID for the status query.
		/// </summary>
		static IntPtr id_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_;
		/// <summary>
		/// Signature (Ljava/lang/String;)Ljava/lang/String;.
		/// </summary>
		[Register ("SollenexAPIMtxReceiptVerificationStatus", "(Ljava/lang/String;)Ljava/lang/String;", "GetSollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_Handler")]
		public virtual unsafe string SollenexAPIMtxReceiptVerificationStatus (string p0)
		{
			if (id_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMtxReceiptVerificationStatus", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the query argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// The result reference is consumed by GetString through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_SollenexAPIMtxReceiptVerificationStatus_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMtxReceiptVerificationStatus", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument reference is left to free.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless item-list request.
		/// </summary>
		static Delegate cb_SollenexAPIMtxRequestUserItemList;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of the list request.
		/// </summary>
		static Delegate GetSollenexAPIMtxRequestUserItemListHandler ()
		{
			if (cb_SollenexAPIMtxRequestUserItemList == null)
				cb_SollenexAPIMtxRequestUserItemList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SollenexAPIMtxRequestUserItemList);
			return cb_SollenexAPIMtxRequestUserItemList;
		}

		/// <summary>
		/// No arguments and no result, so this only resolves the peer and calls the virtual method.
		/// </summary>
		static void n_SollenexAPIMtxRequestUserItemList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMtxRequestUserItemList ();
		}

		/// <summary>
		/// Cached ID for the list request.
		/// </summary>
		static IntPtr id_SollenexAPIMtxRequestUserItemList;
		/// <summary>
		/// Signature ()V: no arguments, void.
		/// </summary>
		[Register ("SollenexAPIMtxRequestUserItemList", "()V", "GetSollenexAPIMtxRequestUserItemListHandler")]
		public virtual unsafe void SollenexAPIMtxRequestUserItemList ()
		{
			// First-call lookup.
			if (id_SollenexAPIMtxRequestUserItemList == IntPtr.Zero)
				id_SollenexAPIMtxRequestUserItemList = JNIEnv.GetMethodID (class_ref, "SollenexAPIMtxRequestUserItemList", "()V");
			// With no arguments, no local references are created, so no cleanup follows.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMtxRequestUserItemList);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMtxRequestUserItemList", "()V"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the three-string transaction verification method.
		/// </summary>
		static Delegate cb_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the verification method.
		/// </summary>
		static Delegate GetSollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts three string handles in argument order and forwards them.
		/// </summary>
		static void n_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIMtxVerifyTransactionId (p0, p1, p2);
		}

		/// <summary>
		/// Cached ID for the verification call.
		/// </summary>
		static IntPtr id_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature: three strings in, void out.
		/// </summary>
		[Register ("SollenexAPIMtxVerifyTransactionId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPIMtxVerifyTransactionId (string p0, string p1, string p2)
		{
			if (id_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIMtxVerifyTransactionId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references, one for each argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Same dispatch rule as the event method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIMtxVerifyTransactionId_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIMtxVerifyTransactionId", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			// All three references are released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the pause hook, which takes an Activity.
		/// </summary>
		static Delegate cb_SollenexAPIOnPause_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the pause hook.
		/// </summary>
		static Delegate GetSollenexAPIOnPause_Landroid_app_Activity_Handler ()
		{
			if (cb_SollenexAPIOnPause_Landroid_app_Activity_ == null)
				cb_SollenexAPIOnPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIOnPause_Landroid_app_Activity_);
			return cb_SollenexAPIOnPause_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity handle and forwards it to the virtual method.
		/// </summary>
		static void n_SollenexAPIOnPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIOnPause (p0);
		}

		/// <summary>
		/// Cached ID for the pause hook.
		/// </summary>
		static IntPtr id_SollenexAPIOnPause_Landroid_app_Activity_;
		/// <summary>
		/// Signature (Landroid/app/Activity;)V.
		/// </summary>
		[Register ("SollenexAPIOnPause", "(Landroid/app/Activity;)V", "GetSollenexAPIOnPause_Landroid_app_Activity_Handler")]
		public virtual unsafe void SollenexAPIOnPause (global::Android.App.Activity p0)
		{
			// First-call lookup.
			if (id_SollenexAPIOnPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_SollenexAPIOnPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIOnPause", "(Landroid/app/Activity;)V");
			// The Activity handle is passed as is; nothing needs releasing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIOnPause_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIOnPause", "(Landroid/app/Activity;)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the resume hook, the counterpart of the pause hook.
		/// </summary>
		static Delegate cb_SollenexAPIOnResume_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the resume hook.
		/// </summary>
		static Delegate GetSollenexAPIOnResume_Landroid_app_Activity_Handler ()
		{
			if (cb_SollenexAPIOnResume_Landroid_app_Activity_ == null)
				cb_SollenexAPIOnResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SollenexAPIOnResume_Landroid_app_Activity_);
			return cb_SollenexAPIOnResume_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity handle and forwards it.
		/// </summary>
		static void n_SollenexAPIOnResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIOnResume (p0);
		}

		/// <summary>
		/// Cached ID for the resume hook.
		/// </summary>
		static IntPtr id_SollenexAPIOnResume_Landroid_app_Activity_;
		/// <summary>
		/// Signature (Landroid/app/Activity;)V.
		/// </summary>
		[Register ("SollenexAPIOnResume", "(Landroid/app/Activity;)V", "GetSollenexAPIOnResume_Landroid_app_Activity_Handler")]
		public virtual unsafe void SollenexAPIOnResume (global::Android.App.Activity p0)
		{
			// First-call lookup.
			if (id_SollenexAPIOnResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_SollenexAPIOnResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "SollenexAPIOnResume", "(Landroid/app/Activity;)V");
			// No local references are involved in this call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIOnResume_Landroid_app_Activity_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIOnResume", "(Landroid/app/Activity;)V"), new JValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless token getter. Func&lt;IntPtr, IntPtr, IntPtr&gt;
		/// returns the token as a JNI string reference.
		/// </summary>
		static Delegate cb_SollenexAPIServicesGetGameAuthToken;
#pragma warning disable 0169
		/// <summary>
		/// Connector for managed overrides of the token getter.
		/// </summary>
		static Delegate GetSollenexAPIServicesGetGameAuthTokenHandler ()
		{
			if (cb_SollenexAPIServicesGetGameAuthToken == null)
				cb_SollenexAPIServicesGetGameAuthToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SollenexAPIServicesGetGameAuthToken);
			return cb_SollenexAPIServicesGetGameAuthToken;
		}

		/// <summary>
		/// NewString turns the override's managed string into a new local reference and returns it
		/// as Java's result.
		/// </summary>
		static IntPtr n_SollenexAPIServicesGetGameAuthToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SollenexAPIServicesGetGameAuthToken ());
		}

		/// <summary>
		/// Cached ID for the token getter.
		/// </summary>
		static IntPtr id_SollenexAPIServicesGetGameAuthToken;
		/// <summary>
		/// Signature ()Ljava/lang/String;: no arguments, string out.
		/// </summary>
		[Register ("SollenexAPIServicesGetGameAuthToken", "()Ljava/lang/String;", "GetSollenexAPIServicesGetGameAuthTokenHandler")]
		public virtual unsafe string SollenexAPIServicesGetGameAuthToken ()
		{
			// First-call lookup.
			if (id_SollenexAPIServicesGetGameAuthToken == IntPtr.Zero)
				id_SollenexAPIServicesGetGameAuthToken = JNIEnv.GetMethodID (class_ref, "SollenexAPIServicesGetGameAuthToken", "()Ljava/lang/String;");
			// TransferLocalRef makes GetString release the returned reference after copying it.
			// With no argument references, each branch can return directly.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_SollenexAPIServicesGetGameAuthToken), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIServicesGetGameAuthToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the user ID getter, which returns a 64-bit long.
		/// </summary>
		static Delegate cb_SollenexAPIServicesGetUserId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the user ID getter.
		/// </summary>
		static Delegate GetSollenexAPIServicesGetUserIdHandler ()
		{
			if (cb_SollenexAPIServicesGetUserId == null)
				cb_SollenexAPIServicesGetUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_SollenexAPIServicesGetUserId);
			return cb_SollenexAPIServicesGetUserId;
		}

		/// <summary>
		/// Returns the override's long to Java unchanged.
		/// </summary>
		static long n_SollenexAPIServicesGetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SollenexAPIServicesGetUserId ();
		}

		/// <summary>
		/// Cached ID for the user ID getter.
		/// </summary>
		static IntPtr id_SollenexAPIServicesGetUserId;
		/// <summary>
		/// Signature ()J: no arguments, long out.
		/// </summary>
		[Register ("SollenexAPIServicesGetUserId", "()J", "GetSollenexAPIServicesGetUserIdHandler")]
		public virtual unsafe long SollenexAPIServicesGetUserId ()
		{
			// First-call lookup.
			if (id_SollenexAPIServicesGetUserId == IntPtr.Zero)
				id_SollenexAPIServicesGetUserId = JNIEnv.GetMethodID (class_ref, "SollenexAPIServicesGetUserId", "()J");
			// CallLongMethod returns the Java long directly; nothing needs freeing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_SollenexAPIServicesGetUserId);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIServicesGetUserId", "()J"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the username getter, which has the same shape as the token getter.
		/// </summary>
		static Delegate cb_SollenexAPIServicesGetUsername;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the username getter.
		/// </summary>
		static Delegate GetSollenexAPIServicesGetUsernameHandler ()
		{
			if (cb_SollenexAPIServicesGetUsername == null)
				cb_SollenexAPIServicesGetUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SollenexAPIServicesGetUsername);
			return cb_SollenexAPIServicesGetUsername;
		}

		/// <summary>
		/// The managed username becomes a new local reference returned to Java.
		/// </summary>
		static IntPtr n_SollenexAPIServicesGetUsername (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SollenexAPIServicesGetUsername ());
		}

		/// <summary>
		/// Cached ID for the username getter.
		/// </summary>
		static IntPtr id_SollenexAPIServicesGetUsername;
		/// <summary>
		/// Signature ()Ljava/lang/String;.
		/// </summary>
		[Register ("SollenexAPIServicesGetUsername", "()Ljava/lang/String;", "GetSollenexAPIServicesGetUsernameHandler")]
		public virtual unsafe string SollenexAPIServicesGetUsername ()
		{
			// First-call lookup.
			if (id_SollenexAPIServicesGetUsername == IntPtr.Zero)
				id_SollenexAPIServicesGetUsername = JNIEnv.GetMethodID (class_ref, "SollenexAPIServicesGetUsername", "()Ljava/lang/String;");
			// GetString consumes the returned reference through TransferLocalRef.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_SollenexAPIServicesGetUsername), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIServicesGetUsername", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the parameterless membership check, which returns bool.
		/// </summary>
		static Delegate cb_SollenexAPIServicesHasKongPlus;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the membership check.
		/// </summary>
		static Delegate GetSollenexAPIServicesHasKongPlusHandler ()
		{
			if (cb_SollenexAPIServicesHasKongPlus == null)
				cb_SollenexAPIServicesHasKongPlus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SollenexAPIServicesHasKongPlus);
			return cb_SollenexAPIServicesHasKongPlus;
		}

		/// <summary>
		/// Returns the override's bool unchanged.
		/// </summary>
		static bool n_SollenexAPIServicesHasKongPlus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SollenexAPIServicesHasKongPlus ();
		}

		/// <summary>
		/// Cached ID for the membership check.
		/// </summary>
		static IntPtr id_SollenexAPIServicesHasKongPlus;
		/// <summary>
		/// Signature ()Z.
		/// </summary>
		[Register ("SollenexAPIServicesHasKongPlus", "()Z", "GetSollenexAPIServicesHasKongPlusHandler")]
		public virtual unsafe bool SollenexAPIServicesHasKongPlus ()
		{
			// First-call lookup.
			if (id_SollenexAPIServicesHasKongPlus == IntPtr.Zero)
				id_SollenexAPIServicesHasKongPlus = JNIEnv.GetMethodID (class_ref, "SollenexAPIServicesHasKongPlus", "()Z");
			// A primitive result with no arguments leaves nothing to release.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_SollenexAPIServicesHasKongPlus);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIServicesHasKongPlus", "()Z"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the guest check, which returns bool.
		/// </summary>
		static Delegate cb_SollenexAPIServicesIsGuest;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the guest check.
		/// </summary>
		static Delegate GetSollenexAPIServicesIsGuestHandler ()
		{
			if (cb_SollenexAPIServicesIsGuest == null)
				cb_SollenexAPIServicesIsGuest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SollenexAPIServicesIsGuest);
			return cb_SollenexAPIServicesIsGuest;
		}

		/// <summary>
		/// Returns the override's bool unchanged.
		/// </summary>
		static bool n_SollenexAPIServicesIsGuest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SollenexAPIServicesIsGuest ();
		}

		/// <summary>
		/// Cached ID for the guest check.
		/// </summary>
		static IntPtr id_SollenexAPIServicesIsGuest;
		/// <summary>
		/// Signature ()Z.
		/// </summary>
		[Register ("SollenexAPIServicesIsGuest", "()Z", "GetSollenexAPIServicesIsGuestHandler")]
		public virtual unsafe bool SollenexAPIServicesIsGuest ()
		{
			// First-call lookup.
			if (id_SollenexAPIServicesIsGuest == IntPtr.Zero)
				id_SollenexAPIServicesIsGuest = JNIEnv.GetMethodID (class_ref, "SollenexAPIServicesIsGuest", "()Z");
			// Boolean call chosen by runtime type, with no cleanup needed.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_SollenexAPIServicesIsGuest);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIServicesIsGuest", "()Z"));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the listener setter, which takes two strings. The misspelled name is
		/// kept because Register binds it to the Java method of that exact name.
		/// </summary>
		static Delegate cb_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below.
		/// </summary>
		static Delegate GetSollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_);
			return cb_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both string handles in argument order and forwards them.
		/// </summary>
		static void n_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPISetEventListenter (p0, p1);
		}

		/// <summary>
		/// Cached ID for the listener setter.
		/// </summary>
		static IntPtr id_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The Java name and the signature (Ljava/lang/String;Ljava/lang/String;)V must match the
		/// Java class exactly, spelling included, or GetMethodID fails.
		/// </summary>
		[Register ("SollenexAPISetEventListenter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SollenexAPISetEventListenter (string p0, string p1)
		{
			if (id_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SollenexAPISetEventListenter", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references, one for each argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Dispatch by runtime type, as elsewhere.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPISetEventListenter_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPISetEventListenter", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both references are freed after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the stat submission, which takes a string and a long. The Action ends
		/// in long for the J slot.
		/// </summary>
		static Delegate cb_SollenexAPIStatsSubmit_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for overrides of the stat submission.
		/// </summary>
		static Delegate GetSollenexAPIStatsSubmit_Ljava_lang_String_JHandler ()
		{
			if (cb_SollenexAPIStatsSubmit_Ljava_lang_String_J == null)
				cb_SollenexAPIStatsSubmit_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SollenexAPIStatsSubmit_Ljava_lang_String_J);
			return cb_SollenexAPIStatsSubmit_Ljava_lang_String_J;
		}

		/// <summary>
		/// The long arrives by value; only the string handle needs converting.
		/// </summary>
		static void n_SollenexAPIStatsSubmit_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Sollenex.Android.Internal.Sdk.Unity.UnityWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SollenexAPIStatsSubmit (p0, p1);
		}

		/// <summary>
		/// Cached ID for the stat submission.
		/// </summary>
		static IntPtr id_SollenexAPIStatsSubmit_Ljava_lang_String_J;
		/// <summary>
		/// Signature (Ljava/lang/String;J)V: string and long in, void out.
		/// </summary>
		[Register ("SollenexAPIStatsSubmit", "(Ljava/lang/String;J)V", "GetSollenexAPIStatsSubmit_Ljava_lang_String_JHandler")]
		public virtual unsafe void SollenexAPIStatsSubmit (string p0, long p1)
		{
			if (id_SollenexAPIStatsSubmit_Ljava_lang_String_J == IntPtr.Zero)
				id_SollenexAPIStatsSubmit_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "SollenexAPIStatsSubmit", "(Ljava/lang/String;J)V");
			// Only the string argument gets a local reference; p1 is wrapped directly as a 64-bit
			// JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The JValue order matches the signature: string reference first, then the long.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SollenexAPIStatsSubmit_Ljava_lang_String_J, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SollenexAPIStatsSubmit", "(Ljava/lang/String;J)V"), new JValue (native_p0), new JValue (p1));
			// Releases the single string reference.
			JNIEnv.DeleteLocalRef (native_p0);
		}
#pragma warning restore 0169

	}
}
