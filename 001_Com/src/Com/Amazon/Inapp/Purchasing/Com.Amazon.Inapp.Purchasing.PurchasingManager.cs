/*
 * Exposes the static entry points of a Java purchasing class to C# over JNI. The three initiating
 * calls marshal their argument to Java, invoke a static method on the class found through
 * class_ref, and convert the returned Java string to a .NET string. RegisterObserver passes an
 * observer object and returns nothing. Method IDs are resolved on first use and cached in static
 * IntPtr fields, and the two constants mirror Java fields by value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Graphics;

namespace Com.Amazon.Inapp.Purchasing
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchasingManager']"
	[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/PurchasingManager", DoNotGenerateAcw=true)]
	public sealed partial class PurchasingManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchasingManager']/field[@name='BUILD_ID']"
		[Register ("BUILD_ID")]
		public const string BuildId = (string) "1.0.3";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='PurchasingManager']/field[@name='ITEM_DATA_REQUEST_MAX_SKUS']"
		[Register ("ITEM_DATA_REQUEST_MAX_SKUS")]
		public const int ItemDataRequestMaxSkus = (int) 100;

		/// <summary>
		/// Cached Java class reference, resolved by FindClass on first use. Every static call in
		/// this class goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/inapp/purchasing/PurchasingManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PurchasingManager); }
		}

		/// <summary>
		/// Internal, so only the runtime creates instances, around an existing Java reference.
		/// </summary>
		internal PurchasingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_initiateGetUserIdRequest;
		[Register ("initiateGetUserIdRequest", "()Ljava/lang/String;", "")]
		public static string InitiateGetUserIdRequest ()
		{
			if (id_initiateGetUserIdRequest == IntPtr.Zero)
				id_initiateGetUserIdRequest = JNIEnv.GetStaticMethodID (class_ref, "initiateGetUserIdRequest", "()Ljava/lang/String;");
			// Takes no argument. GetString converts the string returned by the Java call and
			// releases its local reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_initiateGetUserIdRequest), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_initiateItemDataRequest_Ljava_util_Set_;
		[Register ("initiateItemDataRequest", "(Ljava/util/Set;)Ljava/lang/String;", "")]
		public static string InitiateItemDataRequest (ICollection<string> p0)
		{
			if (id_initiateItemDataRequest_Ljava_util_Set_ == IntPtr.Zero)
				id_initiateItemDataRequest_Ljava_util_Set_ = JNIEnv.GetStaticMethodID (class_ref, "initiateItemDataRequest", "(Ljava/util/Set;)Ljava/lang/String;");
			// p0 becomes a local reference to a Java Set, which is deleted after the result string
			// is read. The size of p0 is not compared with ItemDataRequestMaxSkus on this side.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_initiateItemDataRequest_Ljava_util_Set_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_initiatePurchaseRequest_Ljava_lang_String_;
		[Register ("initiatePurchaseRequest", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string InitiatePurchaseRequest (string p0)
		{
			if (id_initiatePurchaseRequest_Ljava_lang_String_ == IntPtr.Zero)
				id_initiatePurchaseRequest_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "initiatePurchaseRequest", "(Ljava/lang/String;)Ljava/lang/String;");
			// p0 is converted to a Java string that lives only for the call and is deleted once
			// the result string has been read.
			IntPtr native_p0 = JNIEnv.NewString (p0);			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_initiatePurchaseRequest_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_initiatePurchaseUpdatesRequest_Lcom_amazon_inapp_purchasing_Offset_;
		[Register ("initiatePurchaseUpdatesRequest", "(Lcom/amazon/inapp/purchasing/Offset;)Ljava/lang/String;", "")]
		public static string InitiatePurchaseUpdatesRequest (global::Com.Amazon.Inapp.Purchasing.Offset p0)
		{
			if (id_initiatePurchaseUpdatesRequest_Lcom_amazon_inapp_purchasing_Offset_ == IntPtr.Zero)
				id_initiatePurchaseUpdatesRequest_Lcom_amazon_inapp_purchasing_Offset_ = JNIEnv.GetStaticMethodID (class_ref, "initiatePurchaseUpdatesRequest", "(Lcom/amazon/inapp/purchasing/Offset;)Ljava/lang/String;");
			// p0 is already a Java.Lang.Object wrapper, so JValue passes its existing handle
			// directly, and no local reference is made or deleted.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_initiatePurchaseUpdatesRequest_Lcom_amazon_inapp_purchasing_Offset_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_registerObserver_Lcom_amazon_inapp_purchasing_PurchasingObserver_;
		[Register ("registerObserver", "(Lcom/amazon/inapp/purchasing/PurchasingObserver;)V", "")]
		public static void RegisterObserver (global::Com.Amazon.Inapp.Purchasing.PurchasingObserver p0)
		{
			if (id_registerObserver_Lcom_amazon_inapp_purchasing_PurchasingObserver_ == IntPtr.Zero)
				id_registerObserver_Lcom_amazon_inapp_purchasing_PurchasingObserver_ = JNIEnv.GetStaticMethodID (class_ref, "registerObserver", "(Lcom/amazon/inapp/purchasing/PurchasingObserver;)V");
			// The observer is passed by its existing handle, as Offset is above. The void Java
			// method returns nothing to check.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_registerObserver_Lcom_amazon_inapp_purchasing_PurchasingObserver_, new JValue (p0));
		}

	}
}
