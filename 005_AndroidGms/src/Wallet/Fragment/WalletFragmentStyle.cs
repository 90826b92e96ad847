/*
 * Exposes a Java style object through JNI so managed code can create it, read and replace its
 * static CREATOR, and forward each setter, the parcel calls and the two short-named calls to the
 * Java instance. Each wrapper follows the same order: look up the Java method ID once into its
 * static field, call through the instance Handle, then wrap or return the result. The class handle
 * from class_ref and every cached ID are static, so all instances share them after the first
 * lookup. Setters return a wrapped WalletFragmentStyle, so calls can be chained on the returned
 * value.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Wallet.Fragment
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragmentStyle", DoNotGenerateAcw=true)]
	public sealed partial class WalletFragmentStyle : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID of the Java static CREATOR field; it stays zero until the Creator property
		/// first runs, and then both the getter and the setter reuse it.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass through class_ref, so the Java class is resolved on first
		/// use and the cached handle is handed back after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the no-argument Java constructor, fetched only when the first instance is
		/// created through the public constructor.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Each id_ field holds the method ID for one Java name plus signature: zero means not yet
		/// looked up, and the wrapper sets it on its first call. The setBuyButtonHeight and
		/// setBuyButtonWidth overloads need separate fields because their signatures differ, (I)
		/// against (IF).
		/// </summary>
		static IntPtr id_N_Landroid_content_Context_;
		static IntPtr id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I;
		static IntPtr id_describeContents;
		static IntPtr id_setBuyButtonAppearance_I;
		static IntPtr id_setBuyButtonHeight_I;
		static IntPtr id_setBuyButtonHeight_IF;
		static IntPtr id_setBuyButtonText_I;
		static IntPtr id_setBuyButtonWidth_I;
		static IntPtr id_setBuyButtonWidth_IF;
		static IntPtr id_setMaskedWalletDetailsBackgroundColor_I;
		static IntPtr id_setMaskedWalletDetailsBackgroundResource_I;
		static IntPtr id_setMaskedWalletDetailsButtonBackgroundColor_I;
		static IntPtr id_setMaskedWalletDetailsButtonBackgroundResource_I;
		static IntPtr id_setMaskedWalletDetailsButtonTextAppearance_I;
		static IntPtr id_setMaskedWalletDetailsHeaderTextAppearance_I;
		static IntPtr id_setMaskedWalletDetailsLogoImageType_I;
		static IntPtr id_setMaskedWalletDetailsLogoTextColor_I;
		static IntPtr id_setMaskedWalletDetailsTextAppearance_I;
		static IntPtr id_setStyleResourceId_I;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Reads and writes the Java static field on every access; only the field ID is cached,
		/// never the value, so a change made on the Java side is seen at the next read.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which is why it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The Java static field holds the object once it is set, so the local reference is
				// needed only for the SetStaticField call and is deleted right after it to keep
				// the local reference table from growing.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Every JNI lookup in this class goes through this handle; the class is named by its
		/// slash-separated Java name, and the ref argument lets FindClass store and reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragmentStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalletFragmentStyle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether the wrapper
		/// takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		internal WalletFragmentStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, or keeps the handle if
		/// one is already set.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public WalletFragmentStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base already holds a Java object for this wrapper, so
			// creating another one would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;
			if (GetType () != typeof (WalletFragmentStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Creation runs in two steps: StartCreateInstance allocates the object and SetHandle
			// binds it to this wrapper, and only then does FinishCreateInstance run the Java
			// constructor on that handle.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Passes the Context to the Java method N on this instance and returns nothing; p0 goes
		/// through JValue with no conversion.
		/// </summary>
		[Register ("N", "(Landroid/content/Context;)V", "")]
		public void N (global::Android.Content.Context p0)
		{
			if (id_N_Landroid_content_Context_ == IntPtr.Zero)
				id_N_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "N", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod  (Handle, id_N_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Calls the Java method a with a string, a DisplayMetrics and an int, and returns the int
		/// it produces unchanged.
		/// </summary>
		[Register ("a", "(Ljava/lang/String;Landroid/util/DisplayMetrics;I)I", "")]
		public int A (string p0, global::Android.Util.DisplayMetrics p1, int p2)
		{
			if (id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I == IntPtr.Zero)
				id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;Landroid/util/DisplayMetrics;I)I");
			// The managed string becomes a new Java string whose local reference is freed only
			// after the call returns, while the DisplayMetrics and the int go through JValue
			// directly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// One of the two Parcelable calls, with WriteToParcel; the value comes straight from the
		/// Java implementation.
		/// </summary>
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_describeContents);
		}

		/// <summary>
		/// Each setter from here down has the same shape: cache the method ID, pass the int
		/// argument through JValue, and wrap the returned Java object, taking over its local
		/// reference.
		/// </summary>
		[Register ("setBuyButtonAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonAppearance (int buyButtonAppearance)
		{
			if (id_setBuyButtonAppearance_I == IntPtr.Zero)
				id_setBuyButtonAppearance_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			// GetObject wraps the returned reference as a WalletFragmentStyle, so in a chain such
			// as SetBuyButtonWidth(w).SetBuyButtonHeight(h) the second setter runs on that
			// returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonAppearance_I, new JValue (buyButtonAppearance)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setBuyButtonHeight", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonHeight (int height)
		{
			if (id_setBuyButtonHeight_I == IntPtr.Zero)
				id_setBuyButtonHeight_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonHeight", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonHeight_I, new JValue (height)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This overload sends a unit code and a float size to the (IF) Java signature, while the
		/// single-argument overload sends only an int.
		/// </summary>
		[Register ("setBuyButtonHeight", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonHeight (int unit, float height)
		{
			if (id_setBuyButtonHeight_IF == IntPtr.Zero)
				id_setBuyButtonHeight_IF = JNIEnv.GetMethodID (class_ref, "setBuyButtonHeight", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonHeight_IF, new JValue (unit), new JValue (height)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setBuyButtonText", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonText (int buyButtonText)
		{
			if (id_setBuyButtonText_I == IntPtr.Zero)
				id_setBuyButtonText_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonText", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonText_I, new JValue (buyButtonText)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setBuyButtonWidth", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonWidth (int width)
		{
			if (id_setBuyButtonWidth_I == IntPtr.Zero)
				id_setBuyButtonWidth_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonWidth", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonWidth_I, new JValue (width)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same pattern as the two-argument height setter: the unit int and the float width travel
		/// as two JValue arguments.
		/// </summary>
		[Register ("setBuyButtonWidth", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetBuyButtonWidth (int unit, float width)
		{
			if (id_setBuyButtonWidth_IF == IntPtr.Zero)
				id_setBuyButtonWidth_IF = JNIEnv.GetMethodID (class_ref, "setBuyButtonWidth", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBuyButtonWidth_IF, new JValue (unit), new JValue (width)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Colors travel as a plain int through JValue; no managed color type is converted here, so
		/// the caller supplies the packed int.
		/// </summary>
		[Register ("setMaskedWalletDetailsBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsBackgroundColor (int color)
		{
			if (id_setMaskedWalletDetailsBackgroundColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsBackgroundColor_I, new JValue (color)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Resource IDs are sent unchanged as ints, and nothing here checks that the ID exists.
		/// </summary>
		[Register ("setMaskedWalletDetailsBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsBackgroundResource (int resourceId)
		{
			if (id_setMaskedWalletDetailsBackgroundResource_I == IntPtr.Zero)
				id_setMaskedWalletDetailsBackgroundResource_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsBackgroundResource_I, new JValue (resourceId)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsButtonBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsButtonBackgroundColor (int color)
		{
			if (id_setMaskedWalletDetailsButtonBackgroundColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsButtonBackgroundColor_I, new JValue (color)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsButtonBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsButtonBackgroundResource (int resourceId)
		{
			if (id_setMaskedWalletDetailsButtonBackgroundResource_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonBackgroundResource_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsButtonBackgroundResource_I, new JValue (resourceId)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsButtonTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsButtonTextAppearance (int resourceId)
		{
			if (id_setMaskedWalletDetailsButtonTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsButtonTextAppearance_I, new JValue (resourceId)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsHeaderTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsHeaderTextAppearance (int resourceId)
		{
			if (id_setMaskedWalletDetailsHeaderTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsHeaderTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsHeaderTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsHeaderTextAppearance_I, new JValue (resourceId)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// WalletLogoImageType declares the constants Classic (1) and Monochrome (2), but nothing
		/// here checks imageType against them before sending it.
		/// </summary>
		[Register ("setMaskedWalletDetailsLogoImageType", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsLogoImageType (int imageType)
		{
			if (id_setMaskedWalletDetailsLogoImageType_I == IntPtr.Zero)
				id_setMaskedWalletDetailsLogoImageType_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsLogoImageType", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsLogoImageType_I, new JValue (imageType)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsLogoTextColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsLogoTextColor (int color)
		{
			if (id_setMaskedWalletDetailsLogoTextColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsLogoTextColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsLogoTextColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsLogoTextColor_I, new JValue (color)), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("setMaskedWalletDetailsTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetMaskedWalletDetailsTextAppearance (int resourceId)
		{
			if (id_setMaskedWalletDetailsTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setMaskedWalletDetailsTextAppearance_I, new JValue (resourceId)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends one style resource ID in a single call, and its result is wrapped in the same way
		/// as the other setters.
		/// </summary>
		[Register ("setStyleResourceId", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public global::Android.Gms.Wallet.Fragment.WalletFragmentStyle SetStyleResourceId (int id)
		{
			if (id_setStyleResourceId_I == IntPtr.Zero)
				id_setStyleResourceId_I = JNIEnv.GetMethodID (class_ref, "setStyleResourceId", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Fragment.WalletFragmentStyle> (JNIEnv.CallObjectMethod  (Handle, id_setStyleResourceId_I, new JValue (id)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Writes this object into dest through the Java writeToParcel; flags is passed through
		/// unchanged.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel dest, int flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (dest), new JValue (flags));
		}

	}
}
