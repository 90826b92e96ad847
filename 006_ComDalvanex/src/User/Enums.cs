/*
 * Exposes two Java enum types to managed code as sealed wrapper classes, each mirroring its Java
 * constants as static properties and adding valueOf and values. Every member gets the Java class
 * through class_ref, which caches the class handle in java_class_handle. On its first run each
 * member also looks up a JNI field or method ID and caches it in its own static IntPtr. Results
 * come back as JNI local references handed to GetObject or GetArray with TransferLocalRef, so the
 * wrappers take over those references and callers never release them.
 */
using System;
using Android.Runtime;

namespace Com.Dalvanex.User
{
    [global::Android.Runtime.RegisterAttribute("com/dalvanex/user/SPUserMaritalStatus", DoNotGenerateAcw=true)]
    public sealed class SPUserMaritalStatus : global::Java.Lang.Enum
    {

        /// <summary>
        /// Cached JNI field ID for the Java constant; IntPtr.Zero means it has not been looked up
        /// yet, which the getter checks on every read.
        /// </summary>
        static IntPtr divorced_jfieldId;

        [global::Android.Runtime.RegisterAttribute("divorced")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus Divorced {
            get {
                // The lookup runs only on first access and later reads reuse the stored ID; the
                // descriptor must match the Java field's type exactly or the lookup fails.
                if (divorced_jfieldId == IntPtr.Zero)
                    divorced_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "divorced", "Lcom/dalvanex/user/SPUserMaritalStatus;");
                // The field value itself is read on every access, not cached.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, divorced_jfieldId);
                // TransferLocalRef makes the returned wrapper own the local reference, so it is
                // not deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr engaged_jfieldId;

        [global::Android.Runtime.RegisterAttribute("engaged")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus Engaged {
            get {
                // Same lazy-ID pattern as Divorced; a wrong name or descriptor would only show up
                // when this property is first read.
                if (engaged_jfieldId == IntPtr.Zero)
                    engaged_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "engaged", "Lcom/dalvanex/user/SPUserMaritalStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, engaged_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr married_jfieldId;

        [global::Android.Runtime.RegisterAttribute("married")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus Married {
            get {
                if (married_jfieldId == IntPtr.Zero)
                    married_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "married", "Lcom/dalvanex/user/SPUserMaritalStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, married_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr relationship_jfieldId;

        [global::Android.Runtime.RegisterAttribute("relationship")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus Relationship {
            get {
                // Each constant keeps its own cached ID, so adding a constant needs its own static
                // field as well as its property.
                if (relationship_jfieldId == IntPtr.Zero)
                    relationship_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "relationship", "Lcom/dalvanex/user/SPUserMaritalStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, relationship_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr single_jfieldId;

        [global::Android.Runtime.RegisterAttribute("single")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus Single {
            get {
                if (single_jfieldId == IntPtr.Zero)
                    single_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "single", "Lcom/dalvanex/user/SPUserMaritalStatus;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, single_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Filled in by FindClass through the ref argument, so the class is searched for once and
        /// then reused by every member.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Every field and method lookup in this class goes through here, so the class must resolve
        /// before any constant, ValueOf or Values can work.
        /// </summary>
        internal static  IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalvanex/user/SPUserMaritalStatus", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (SPUserMaritalStatus); }
        }

        /// <summary>
        /// Used by GetObject to wrap an existing Java reference, with transfer saying whether the
        /// wrapper takes ownership; being internal, instances come only from wrapping Java objects,
        /// never from outside code.
        /// </summary>
        internal SPUserMaritalStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        [global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/user/SPUserMaritalStatus;", "")]
        public static unsafe global::Com.Dalvanex.User.SPUserMaritalStatus ValueOf (string p0)
        {
            // The valueOf method ID is cached the same way as the field IDs.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/user/SPUserMaritalStatus;");
            // The new Java string is a local reference owned here, so the finally block deletes it
            // even when the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // One stack slot carries the single string argument and lives only for this call.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Java's enum valueOf matches the exact constant name, so "married" yields
                // Married; a name with no match makes the Java call throw, and the exception
                // reaches the caller.
                global::Com.Dalvanex.User.SPUserMaritalStatus __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserMaritalStatus> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Cached ID of the Java values method, looked up on first call.
        /// </summary>
        static IntPtr id_values;
        [global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/dalvanex/user/SPUserMaritalStatus;", "")]
        public static global::Com.Dalvanex.User.SPUserMaritalStatus[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/user/SPUserMaritalStatus;");
            // The Java array is turned into a managed array of wrappers, one per constant in
            // declaration order, and TransferLocalRef lets GetArray release the array reference.
            return (global::Com.Dalvanex.User.SPUserMaritalStatus[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.User.SPUserMaritalStatus));
        }

    }
}





namespace Com.Dalvanex.User
{
	/// <summary>
	/// Same binding pattern as SPUserMaritalStatus, with four constants; its class handle and
	/// cached IDs are its own statics, so nothing is shared with the class above.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/dalvanex/user/SPUserSexualOrientation", DoNotGenerateAcw=true)]
	public sealed class SPUserSexualOrientation : global::Java.Lang.Enum
	{

		static IntPtr bisexual_jfieldId;

		[global::Android.Runtime.RegisterAttribute("bisexual")]
		public static global::Com.Dalvanex.User.SPUserSexualOrientation Bisexual
		{
			get
			{
				// The lookup happens only while the cached ID is still IntPtr.Zero.
				if (bisexual_jfieldId == IntPtr.Zero)
					bisexual_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "bisexual", "Lcom/dalvanex/user/SPUserSexualOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, bisexual_jfieldId);
				// The wrapper takes ownership of the local reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserSexualOrientation>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr gay_jfieldId;

		[global::Android.Runtime.RegisterAttribute("gay")]
		public static global::Com.Dalvanex.User.SPUserSexualOrientation Gay
		{
			get
			{
				if (gay_jfieldId == IntPtr.Zero)
					gay_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "gay", "Lcom/dalvanex/user/SPUserSexualOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, gay_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserSexualOrientation>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr straight_jfieldId;

		[global::Android.Runtime.RegisterAttribute("straight")]
		public static global::Com.Dalvanex.User.SPUserSexualOrientation Straight
		{
			get
			{
				if (straight_jfieldId == IntPtr.Zero)
					straight_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "straight", "Lcom/dalvanex/user/SPUserSexualOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, straight_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserSexualOrientation>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr unknown_jfieldId;

		[global::Android.Runtime.RegisterAttribute("unknown")]
		public static global::Com.Dalvanex.User.SPUserSexualOrientation Unknown
		{
			get
			{
				if (unknown_jfieldId == IntPtr.Zero)
					unknown_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "unknown", "Lcom/dalvanex/user/SPUserSexualOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, unknown_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserSexualOrientation>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Receives the class handle from FindClass on first use.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref
		{
			get
			{
				// Every constant, ValueOf and Values depends on this class lookup succeeding.
				return JNIEnv.FindClass("com/dalvanex/user/SPUserSexualOrientation", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass so the base class knows the managed type bound to this Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return typeof(SPUserSexualOrientation); }
		}

		/// <summary>
		/// Called when a Java reference of this enum must be wrapped; transfer decides who owns the
		/// reference.
		/// </summary>
		internal SPUserSexualOrientation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/user/SPUserSexualOrientation;", "")]
		public static unsafe global::Com.Dalvanex.User.SPUserSexualOrientation ValueOf(string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/user/SPUserSexualOrientation;");
			// Local string reference owned here and deleted in the finally block, whether or not
			// valueOf succeeds.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* __args = stackalloc JValue[1];
				__args[0] = new JValue(native_p0);
				// An unknown name such as "other" has no matching constant, so the Java call
				// throws instead of returning a value.
				global::Com.Dalvanex.User.SPUserSexualOrientation __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.User.SPUserSexualOrientation>(JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute("values", "()[Lcom/dalvanex/user/SPUserSexualOrientation;", "")]
		public static global::Com.Dalvanex.User.SPUserSexualOrientation[] Values()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID(class_ref, "values", "()[Lcom/dalvanex/user/SPUserSexualOrientation;");
			// Returns the four constants as a managed array in declaration order, with GetArray
			// releasing the Java array reference.
			return (global::Com.Dalvanex.User.SPUserSexualOrientation[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof(global::Com.Dalvanex.User.SPUserSexualOrientation));
		}

	}


}
