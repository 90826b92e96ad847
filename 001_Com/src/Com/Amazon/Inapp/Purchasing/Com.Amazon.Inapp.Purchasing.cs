/*
 * Wraps Java in-app purchasing classes so managed code can use them through JNI.
 * PurchasingObserver is an abstract callback base: Java calls its five callbacks, and each static
 * n_ method turns the raw JNI handles into managed peers and forwards the call to the abstract
 * method a subclass overrides. PurchasingObserverInvoker is the concrete peer for a Java observer
 * with no managed subclass, and it sends each call back to Java with CallVoidMethod. Item and its
 * nested ItemType expose Java getters, enum constants and static methods. Class references and
 * method and field IDs are looked up on first use and kept in static fields for later calls.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Amazon.Inapp.Purchasing {
	// com.amazon.inapp.purchasing.PurchasingObserver
	[global::Android.Runtime.RegisterAttribute ("com/amazon/inapp/purchasing/PurchasingObserver", DoNotGenerateAcw=true)]
	public abstract class PurchasingObserver : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once it has been found. The new modifier hides the member
		/// of the same name inherited from Java.Lang.Object, so this class keeps its own cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first access and returns the stored reference after that. The
		/// invoker below also looks up all of its method IDs on this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/inapp/purchasing/PurchasingObserver", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type this binding stands for, so it can tell the bound type apart from a
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PurchasingObserver); }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists. The transfer argument says whether this
		/// peer takes over the passed reference. The runtime uses this constructor when a Java
		/// object reaches managed code.
		/// </summary>
		protected PurchasingObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the Java constructor that takes one Context argument. It is filled in
		/// on first use.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Creates a new Java object for a new managed instance. The Register attribute maps this
		/// constructor to the Java constructor with the signature (Landroid/content/Context;)V.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PurchasingObserver (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object may already be attached to this peer, for example when a construction
			// on the Java side activates it. Creating another object here would give one managed
			// peer two Java objects, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the Java class registered
			// for GetType(), so that Java calls to the callbacks reach the subclass overrides.
			// StartCreateInstance allocates the object, and SetHandle binds it to this peer before
			// FinishCreateInstance runs the Java constructor. As a result, callbacks made during
			// construction can find the managed object.
			if (GetType () != typeof (PurchasingObserver)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up once on the bound class. After that, the same
			// allocate, bind and finish sequence runs.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue (p0));
		}

		/// <summary>
		/// Stored delegate that the runtime registers as the native implementation of
		/// onGetUserIdResponse for managed subclasses. It is created on first request by the getter
		/// that the Register attribute on OnGetUserIdResponse names.
		/// </summary>
		static Delegate cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only once. JNINativeWrapper.CreateDelegate wraps the static callback
		/// with the runtime's exception handling for calls that come in from Java.
		/// </summary>
		static Delegate GetOnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_Handler ()
		{
			if (cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ == null)
				cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_);
			return cb_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
		}

		/// <summary>
		/// Entry point that Java calls for onGetUserIdResponse. Both handles belong to the caller,
		/// so DoNotTransfer wraps them without taking ownership. __this resolves to the managed
		/// observer peer and p0 to a peer of the response, and the call then dispatches virtually
		/// to the subclass override.
		/// </summary>
		static void n_OnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Inapp.Purchasing.PurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetUserIdResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazily built delegate pattern as the user ID callback, here for
		/// onItemDataResponse.
		/// </summary>
		static Delegate cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
#pragma warning disable 0169
		static Delegate GetOnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_Handler ()
		{
			if (cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ == null)
				cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_);
			return cb_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
		}

		/// <summary>
		/// Maps the observer and item-data response handles to peers without owning either one,
		/// then forwards the call to OnItemDataResponse.
		/// </summary>
		static void n_OnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Inapp.Purchasing.PurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amazon.Inapp.Purchasing.ItemDataResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.ItemDataResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnItemDataResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for onPurchaseResponse, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
#pragma warning disable 0169
		static Delegate GetOnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_Handler ()
		{
			if (cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ == null)
				cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_);
			return cb_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
		}

		/// <summary>
		/// Converts the purchase response handle to a peer without taking ownership, then calls the
		/// override on the resolved observer.
		/// </summary>
		static void n_OnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Inapp.Purchasing.PurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amazon.Inapp.Purchasing.PurchaseResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchaseResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for onPurchaseUpdatesResponse, built once in the same way as the other
		/// callbacks.
		/// </summary>
		static Delegate cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
#pragma warning disable 0169
		static Delegate GetOnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_Handler ()
		{
			if (cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ == null)
				cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_);
			return cb_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
		}

		/// <summary>
		/// Wraps the updates response without owning it and forwards it to
		/// OnPurchaseUpdatesResponse.
		/// </summary>
		static void n_OnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amazon.Inapp.Purchasing.PurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse p0 = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchaseUpdatesResponse (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The SDK availability callback needs its own delegate type, Action&lt;IntPtr, IntPtr,
		/// bool&gt;, because a JNI boolean arrives by value rather than as an object handle.
		/// </summary>
		static Delegate cb_onSdkAvailable_Z;
#pragma warning disable 0169
		static Delegate GetOnSdkAvailable_ZHandler ()
		{
			if (cb_onSdkAvailable_Z == null)
				cb_onSdkAvailable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnSdkAvailable_Z);
			return cb_onSdkAvailable_Z;
		}

		/// <summary>
		/// p0 needs no conversion. Only the observer handle is mapped to its managed peer before
		/// OnSdkAvailable runs.
		/// </summary>
		static void n_OnSdkAvailable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amazon.Inapp.Purchasing.PurchasingObserver __this = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.PurchasingObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSdkAvailable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each Register attribute ties an abstract method to its Java name and JNI signature. It
		/// also names the static getter that supplies the native callback, which is how Java calls
		/// reach a managed override.
		/// </summary>
		[Register ("onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V", "GetOnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_Handler")]
		public abstract void OnGetUserIdResponse (global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse p0);

		[Register ("onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V", "GetOnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_Handler")]
		public abstract void OnItemDataResponse (global::Com.Amazon.Inapp.Purchasing.ItemDataResponse p0);

		[Register ("onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V", "GetOnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_Handler")]
		public abstract void OnPurchaseResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseResponse p0);

		[Register ("onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V", "GetOnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_Handler")]
		public abstract void OnPurchaseUpdatesResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse p0);

		/// <summary>
		/// (Z)V is the JNI signature of a method that takes a boolean and returns void.
		/// </summary>
		[Register ("onSdkAvailable", "(Z)V", "GetOnSdkAvailable_ZHandler")]
		public abstract void OnSdkAvailable (bool p0);

	}

	/// <summary>
	/// Concrete peer for a Java PurchasingObserver object that has no managed subclass, needed
	/// because the abstract class cannot be instantiated. It is registered under the same Java
	/// class name.
	/// </summary>
	[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/PurchasingObserver", DoNotGenerateAcw=true)]
	internal class PurchasingObserverInvoker : PurchasingObserver {

		public PurchasingObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PurchasingObserverInvoker); }
		}

		/// <summary>
		/// Method ID is looked up once on PurchasingObserver.class_ref, the Java class this invoker
		/// stands for.
		/// </summary>
		static IntPtr id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_;
		[Register ("onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V", "GetOnGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_Handler")]
		public override unsafe void OnGetUserIdResponse (global::Com.Amazon.Inapp.Purchasing.GetUserIdResponse p0)
		{
			if (id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ == IntPtr.Zero)
				id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_ = JNIEnv.GetMethodID (PurchasingObserver.class_ref, "onGetUserIdResponse", "(Lcom/amazon/inapp/purchasing/GetUserIdResponse;)V");
			// The single argument goes into a one-element JValue buffer on the stack. The buffer
			// only has to live until CallVoidMethod returns, when the call has been forwarded to
			// the Java object's onGetUserIdResponse.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onGetUserIdResponse_Lcom_amazon_inapp_purchasing_GetUserIdResponse_, __args);
		}

		static IntPtr id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_;
		[Register ("onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V", "GetOnItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_Handler")]
		public override unsafe void OnItemDataResponse (global::Com.Amazon.Inapp.Purchasing.ItemDataResponse p0)
		{
			// Uses the same lookup-then-call forwarding as above, here to the Java
			// onItemDataResponse.
			if (id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ == IntPtr.Zero)
				id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_ = JNIEnv.GetMethodID (PurchasingObserver.class_ref, "onItemDataResponse", "(Lcom/amazon/inapp/purchasing/ItemDataResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onItemDataResponse_Lcom_amazon_inapp_purchasing_ItemDataResponse_, __args);
		}

		static IntPtr id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_;
		[Register ("onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V", "GetOnPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_Handler")]
		public override unsafe void OnPurchaseResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseResponse p0)
		{
			// Forwards the purchase response to the Java method on this object's handle.
			if (id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ == IntPtr.Zero)
				id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_ = JNIEnv.GetMethodID (PurchasingObserver.class_ref, "onPurchaseResponse", "(Lcom/amazon/inapp/purchasing/PurchaseResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPurchaseResponse_Lcom_amazon_inapp_purchasing_PurchaseResponse_, __args);
		}

		static IntPtr id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_;
		[Register ("onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V", "GetOnPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_Handler")]
		public override unsafe void OnPurchaseUpdatesResponse (global::Com.Amazon.Inapp.Purchasing.PurchaseUpdatesResponse p0)
		{
			// Forwards the purchase updates response to Java, looking up the method ID only on the
			// first call.
			if (id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ == IntPtr.Zero)
				id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_ = JNIEnv.GetMethodID (PurchasingObserver.class_ref, "onPurchaseUpdatesResponse", "(Lcom/amazon/inapp/purchasing/PurchaseUpdatesResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPurchaseUpdatesResponse_Lcom_amazon_inapp_purchasing_PurchaseUpdatesResponse_, __args);
		}

		static IntPtr id_onSdkAvailable_Z;
		[Register ("onSdkAvailable", "(Z)V", "GetOnSdkAvailable_ZHandler")]
		public override unsafe void OnSdkAvailable (bool p0)
		{
			if (id_onSdkAvailable_Z == IntPtr.Zero)
				id_onSdkAvailable_Z = JNIEnv.GetMethodID (PurchasingObserver.class_ref, "onSdkAvailable", "(Z)V");
			// A bool JValue is passed as a JNI boolean, which matches the (Z)V signature looked up
			// above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSdkAvailable_Z, __args);
		}

	}

	// com.amazon.inapp.purchasing.Item
	[global::Android.Runtime.RegisterAttribute ("com/amazon/inapp/purchasing/Item", DoNotGenerateAcw=true)]
	public sealed class Item : global::Java.Lang.Object {


		// com.amazon.inapp.purchasing.Item.ItemType
		[global::Android.Runtime.Register ("com/amazon/inapp/purchasing/Item$ItemType", DoNotGenerateAcw=true)]
		public sealed class ItemType : global::Java.Lang.Enum {

			/// <summary>
			/// Field ID of the Java static CONSUMABLE constant, shared by the getter and setter
			/// below.
			/// </summary>
			static IntPtr CONSUMABLE_jfieldId;

			/// <summary>
			/// Reads the Java enum constant through JNI on every access. TransferLocalRef lets the
			/// returned peer take over the local reference that GetStaticObjectField produced.
			/// </summary>
			[Register ("CONSUMABLE")]
			public static global::Com.Amazon.Inapp.Purchasing.Item.ItemType Consumable {
				get {
					if (CONSUMABLE_jfieldId == IntPtr.Zero)
						CONSUMABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONSUMABLE", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CONSUMABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
				// The setter turns the value into a temporary local JNI reference and stores it in
				// the Java static field. Once stored, the field keeps the object reachable on the
				// Java side, so the temporary reference is deleted.
				set {
					if (CONSUMABLE_jfieldId == IntPtr.Zero)
						CONSUMABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONSUMABLE", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CONSUMABLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr ENTITLED_jfieldId;

			/// <summary>
			/// Same lookup and access pattern as Consumable, applied to the ENTITLED constant.
			/// </summary>
			[Register ("ENTITLED")]
			public static global::Com.Amazon.Inapp.Purchasing.Item.ItemType Entitled {
				get {
					if (ENTITLED_jfieldId == IntPtr.Zero)
						ENTITLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTITLED", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENTITLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
				set {
					if (ENTITLED_jfieldId == IntPtr.Zero)
						ENTITLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENTITLED", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ENTITLED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr SUBSCRIPTION_jfieldId;

			/// <summary>
			/// Same lookup and access pattern, applied to the SUBSCRIPTION constant.
			/// </summary>
			[Register ("SUBSCRIPTION")]
			public static global::Com.Amazon.Inapp.Purchasing.Item.ItemType Subscription {
				get {
					if (SUBSCRIPTION_jfieldId == IntPtr.Zero)
						SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBSCRIPTION", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SUBSCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
				set {
					if (SUBSCRIPTION_jfieldId == IntPtr.Zero)
						SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBSCRIPTION", "Lcom/amazon/inapp/purchasing/Item$ItemType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUBSCRIPTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Kept separate from the outer Item class's cache because the nested enum maps to its
			/// own Java class, Item$ItemType.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/amazon/inapp/purchasing/Item$ItemType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ItemType); }
			}

			/// <summary>
			/// Internal constructor, so code outside this assembly cannot create instances. The
			/// constants, ValueOf and Values all obtain instances by wrapping Java handles.
			/// </summary>
			internal ItemType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/Item$ItemType;", "")]
			public static unsafe new global::Com.Amazon.Inapp.Purchasing.Item.ItemType ValueOf (string p0)
			{
				// p0 is copied into a new Java string and passed to the static Java valueOf. A
				// name that matches no constant makes the Java method throw, as it does for any
				// Java enum.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/amazon/inapp/purchasing/Item$ItemType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Com.Amazon.Inapp.Purchasing.Item.ItemType __ret = global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The temporary string's local reference is deleted only after the result has been
				// wrapped. This keeps local references from building up when the method is called
				// repeatedly from the same native frame.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_values;
			[Register ("values", "()[Lcom/amazon/inapp/purchasing/Item$ItemType;", "")]
			public static unsafe new global::Com.Amazon.Inapp.Purchasing.Item.ItemType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/amazon/inapp/purchasing/Item$ItemType;");
				// JNIEnv.GetArray converts the returned Java array into a managed ItemType[] and
				// takes over the array's local reference.
				return (global::Com.Amazon.Inapp.Purchasing.Item.ItemType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Inapp.Purchasing.Item.ItemType));
			}

		}

		/// <summary>
		/// Item's own class reference, separate from the one inside ItemType.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/amazon/inapp/purchasing/Item", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Item); }
		}

		/// <summary>
		/// The only constructor is internal. Item peers come from wrapping Java handles, such as
		/// those passed to the observer callbacks.
		/// </summary>
		internal Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDescription;
		public unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='Item']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// Each getter calls the Java method on this object's handle. GetString turns the
				// returned Java string into a managed string and, through TransferLocalRef,
				// releases the local reference.
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getPrice;
		public unsafe string Price {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='Item']/method[@name='getPrice' and count(parameter)=0]"
			[Register ("getPrice", "()Ljava/lang/String;", "GetGetPriceHandler")]
			get {
				// Price is returned exactly as the Java string, with no parsing into a number.
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPrice), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSku;
		public unsafe string Sku {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='Item']/method[@name='getSku' and count(parameter)=0]"
			[Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")]
			get {
				// Sku is fetched from Java on every read, because the value is not cached on the
				// managed side.
				if (id_getSku == IntPtr.Zero)
					id_getSku = JNIEnv.GetMethodID (class_ref, "getSku", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSku), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSmallIconUrl;
		public unsafe string SmallIconUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='Item']/method[@name='getSmallIconUrl' and count(parameter)=0]"
			[Register ("getSmallIconUrl", "()Ljava/lang/String;", "GetGetSmallIconUrlHandler")]
			get {
				// SmallIconUrl goes through the same cached method ID and string conversion as the
				// other getters.
				if (id_getSmallIconUrl == IntPtr.Zero)
					id_getSmallIconUrl = JNIEnv.GetMethodID (class_ref, "getSmallIconUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSmallIconUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getTitle;
		public unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.inapp.purchasing']/class[@name='Item']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				// Title is read through JNI on each access, in the same way as Description.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getItemType;
		[Register ("getItemType", "()Lcom/amazon/inapp/purchasing/Item$ItemType;", "")]
		public unsafe global::Com.Amazon.Inapp.Purchasing.Item.ItemType GetItemType ()
		{
			// Returns the item's kind as an ItemType peer. TransferLocalRef hands the local
			// reference returned by getItemType to that peer.
			if (id_getItemType == IntPtr.Zero)
				id_getItemType = JNIEnv.GetMethodID (class_ref, "getItemType", "()Lcom/amazon/inapp/purchasing/Item$ItemType;");
			return global::Java.Lang.Object.GetObject<global::Com.Amazon.Inapp.Purchasing.Item.ItemType> (JNIEnv.CallObjectMethod (Handle, id_getItemType), JniHandleOwnership.TransferLocalRef);
		}

	}
}
