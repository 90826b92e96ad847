/*
 * Lets managed Android code call a Java SDK class and its nested enum through JNI. Each static
 * method looks up a Java method or field ID on the class reference from class_ref and caches it in
 * a static field on first use. It then converts any managed string or dictionary arguments into
 * JNI local references, packs all arguments into a stack-allocated JValue array, makes the Java
 * call, and wraps or converts the result. Where it made local references, it deletes them in a
 * finally block. The only shared state is these static caches, filled once and never cleared here.
 */
using Android.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using Com.Dalvanex.Publisher;
using Com.Dalvanex.Publisher.Mbe;

namespace Com.Dalvanex.Publisher {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']"
	[global::Android.Runtime.RegisterAttribute ("com/dalvanex/publisher/DalvaNexPublisher", DoNotGenerateAcw=true)]
	public class DalvaNexPublisher : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/field[@name='PLACEMENT_KEY']"
		[Register ("PLACEMENT_KEY")]
		public const string PlacementKey = (string) "placement_id";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/field[@name='PREFERENCES_FILENAME']"
		[Register ("PREFERENCES_FILENAME")]
		public const string PreferencesFilename = (string) "DalvaNexPublisherState";

		/// <summary>
		/// Wraps the Java class com.dalvanex.publisher.DalvaNexPublisher, and every static member
		/// forwards to a Java method through JNI. This field caches the class reference found by
		/// the first FindClass and stays IntPtr.Zero until then. All method ID lookups and static
		/// calls below go through class_ref, so the class is located only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Reads and writes java_class_handle through the ref parameter, so every use of class_ref,
		/// including each lazy ID lookup below, shares one class reference. The name uses slashes,
		/// as JNI class names require; a dotted name would not be found.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanex/publisher/DalvaNexPublisher", ref java_class_handle);
			}
		}

		/// <summary>
		/// These report the Java class and the managed type this binding maps to, and the
		/// Java.Lang.Object base uses them when it calls into this class. Both must name
		/// DalvaNexPublisher itself, not a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalvaNexPublisher); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether the wrapper takes over javaReference; with TransferLocalRef the caller's local
		/// reference is consumed and must not be deleted again by the caller.
		/// </summary>
		protected DalvaNexPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/constructor[@name='DalvaNexPublisher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DalvaNexPublisher () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already bound to a Java object, so the
			// constructor returns without creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type, not of this class. StartCreateInstance is therefore given the managed
			// type, so a class MyPublisher deriving from this one gets a Java object of
			// MyPublisher's Java counterpart.
			if (GetType () != typeof (DalvaNexPublisher)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"), 
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of the new Java object; splitting creation into a start
				// call and a finish call lets SetHandle bind the wrapper to the object between the
				// two.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The JNI name of a constructor is "<init>", and "()V" selects the overload with no
			// parameters; the ID is looked up once and reused by every later direct construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it; the constructor therefore never deletes it itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// This path runs only when the exact type is this class, so the cached class reference
			// and constructor ID are used instead of the managed type.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Zero until the first direct construction of this class and then shared by all instances;
		/// the subclass path never reads it because it builds its object from the managed type.
		/// </summary>
		static IntPtr id_ctor;

		/// <summary>
		/// Cached method ID for the void overload taking one boolean; zero means not looked up yet.
		/// Every overload below keeps its own field, because a JNI method ID belongs to one exact
		/// signature.
		/// </summary>
		static IntPtr id_displayNotificationForSuccessfullCoinRequest_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='displayNotificationForSuccessfullCoinRequest' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("displayNotificationForSuccessfullCoinRequest", "(Z)V", "")]
		public static unsafe void DisplayNotificationForSuccessfullCoinRequest (bool p0)
		{
			// "(Z)V" is the JNI form of a method taking one boolean and returning void; the lookup
			// fails if the Java class has no static method with exactly that name and signature.
			if (id_displayNotificationForSuccessfullCoinRequest_Z == IntPtr.Zero)
				id_displayNotificationForSuccessfullCoinRequest_Z = JNIEnv.GetStaticMethodID (class_ref, "displayNotificationForSuccessfullCoinRequest", "(Z)V");
			// stackalloc puts the argument block on the current stack frame, so it needs no
			// freeing or pinning and is gone when the method returns; its length must equal the
			// number of Java parameters.
			JValue* __args = stackalloc JValue [1];
			// The managed bool becomes a JNI boolean; true and false map directly, and no Java
			// object is created for it.
			__args [0] = new JValue (p0);
			// A static call passes the class reference instead of an instance, and there is
			// nothing to return or release because the only argument is a primitive.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_displayNotificationForSuccessfullCoinRequest_Z, __args);
		}

		/// <summary>
		/// Cached method ID for the two-parameter overload taking an activity and a listener. Its
		/// field name spells out the JNI parameter list, so each of the four same-named overloads
		/// below maps to a separate cache.
		/// </summary>
		static IntPtr id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.dalvanex.publisher.mbe.SPBrandEngageRequestListener']]"
		[Register ("getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)Z", "")]
		public static unsafe bool GetIntentForMBEActivity (global::Android.App.Activity p0, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p1)
		{
			// The trailing Z in the signature means the Java method returns a boolean, which is
			// why CallStaticBooleanMethod is used further down.
			if (id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_ == IntPtr.Zero)
				id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The listener goes in by its Java handle, so an implementation passed here has to be
			// backed by a Java object for the Java side to reach it.
			__args [1] = new JValue (p1);
			// The Java boolean comes back as a managed bool; a primitive result leaves no local
			// reference to release, so this overload needs no try and finally.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that adds a trailing string parameter after the activity and
		/// listener.
		/// </summary>
		static IntPtr id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.dalvanex.publisher.mbe.SPBrandEngageRequestListener'] and parameter[3][@type='java.lang.String']]"
		[Register ("getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;Ljava/lang/String;)Z", "")]
		public static unsafe bool GetIntentForMBEActivity (global::Android.App.Activity p0, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p1, string p2)
		{
			if (id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;Ljava/lang/String;)Z");
			// NewString makes a Java string local reference from p2. It is created before the try
			// block, so the finally below runs only for a reference that exists.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Java side receives the JNI string reference, not the managed string, which
				// is why p2 itself is never placed in the array.
				__args [2] = new JValue (native_p2);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Deleting the local reference in finally frees it whether the call returns or
				// throws; without it each call would keep a Java string alive until the current
				// JNI frame ended.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the overload whose string comes first. It shares the Java name and
		/// parameter count with the previous overload and differs only in order, so only the
		/// signature string tells them apart.
		/// </summary>
		static IntPtr id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.dalvanex.publisher.mbe.SPBrandEngageRequestListener']]"
		[Register ("getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)Z", "")]
		public static unsafe bool GetIntentForMBEActivity (string p0, global::Android.App.Activity p1, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p2)
		{
			// The string-first signature must match the Java declaration exactly; swapping it with
			// the previous overload's signature would call the other Java method with the
			// arguments in the wrong slots.
			if (id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_ == IntPtr.Zero)
				id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)Z");
			// Here the converted string is argument 0, so native_p0 fills the first slot and the
			// activity and listener move to slots 1 and 2.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the four-parameter overload that has a string before and after the
		/// activity and listener.
		/// </summary>
		static IntPtr id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForMBEActivity' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.dalvanex.publisher.mbe.SPBrandEngageRequestListener'] and parameter[4][@type='java.lang.String']]"
		[Register ("getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;Ljava/lang/String;)Z", "")]
		public static unsafe bool GetIntentForMBEActivity (string p0, global::Android.App.Activity p1, global::Com.Dalvanex.Publisher.Mbe.ISPBrandEngageRequestListener p2, string p3)
		{
			if (id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForMBEActivity", "(Ljava/lang/String;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;Ljava/lang/String;)Z");
			// One Java string is made for each string parameter, and both are released in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The second string goes last, in slot 3, matching the final Ljava/lang/String; in
				// the signature.
				__args [3] = new JValue (native_p3);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_getIntentForMBEActivity_Ljava_lang_String_Landroid_app_Activity_Lcom_dalvanex_publisher_mbe_SPBrandEngageRequestListener_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// The two local references are independent, so deleting them in either order has
				// the same effect.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached ID for the first offer wall overload, which returns an Intent object instead of a
		/// boolean.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1)
		{
			// The return part after the parenthesis, Landroid/content/Intent;, is what makes this
			// an object call; the lookup fails if it does not match the Java return type.
			if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;)Landroid/content/Intent;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// p1 is a Java Boolean object, not a managed bool, matching Ljava/lang/Boolean; in the
			// signature, so it goes in by handle like any other Java object.
			__args [1] = new JValue (p1);
			// CallStaticObjectMethod returns a local reference to the Java Intent; GetObject with
			// TransferLocalRef wraps it and takes ownership of that reference, so nothing is
			// deleted here afterward.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the overload that adds one string after the context and Boolean.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String']]"
		[Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1, string p2)
		{
			if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;)Landroid/content/Intent;");
			// Only the string parameter needs conversion; the context and Boolean are already Java
			// objects and go in by handle.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The Intent is wrapped before the finally block runs, so deleting the string
				// reference does not touch the reference the returned wrapper now owns.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached ID for the overload that also takes a dictionary of string keys and string
		/// values.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1, string p2, System.Collections.Generic.IDictionary<string, string> p3)
		{
			// JNI signatures carry no generic arguments, so this one names a plain
			// Ljava/util/HashMap; and the key and value types appear only in the metadata comment
			// above.
			if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// ToLocalJniHandle turns the managed dictionary into a local reference to a Java map,
			// which is passed where the signature expects a HashMap and is released in the finally
			// block like the string.
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				// The map reference is released together with the string reference; the returned
				// Intent wrapper holds the separate reference it took over from GetObject.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached ID for the five-parameter overload that appends a second string after the map.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='java.lang.String']]"
		[Register ("getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (global::Android.Content.Context p0, global::Java.Lang.Boolean p1, string p2, System.Collections.Generic.IDictionary<string, string> p3, string p4)
		{
			if (id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/String;)Landroid/content/Intent;");
			// Three conversions run in parameter order: p2 to a Java string, p3 to a Java map, p4
			// to a Java string; the context and Boolean need none.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JavaDictionary<string, string>.ToLocalJniHandle (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// native_p4 fills the last slot, matching the trailing Ljava/lang/String; of the
				// signature.
				__args [4] = new JValue (native_p4);
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Each of the three local references made above is deleted here, one per converted
				// parameter.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached ID for the five-parameter overload that starts with a string; it has the same
		/// parameter count as the previous one, so again only the signature separates them.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (string p0, global::Android.Content.Context p1, global::Java.Lang.Boolean p2, string p3, System.Collections.Generic.IDictionary<string, string> p4)
		{
			if (id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;)Landroid/content/Intent;");
			// Worked mapping: p0 and p3 become Java strings and p4 becomes a Java map, while p1
			// and p2 are already Java objects; slots 0, 3 and 4 therefore hold converted handles,
			// and slots 1 and 2 hold the wrappers.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JavaDictionary<string, string>.ToLocalJniHandle (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// The Intent is wrapped before the three converted references are deleted in the
				// finally block.
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached ID for the widest overload, with six parameters in the order string, context,
		/// Boolean, string, map, string.
		/// </summary>
		static IntPtr id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getIntentForOfferWallActivity' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.Boolean'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[6][@type='java.lang.String']]"
		[Register ("getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetIntentForOfferWallActivity (string p0, global::Android.Content.Context p1, global::Java.Lang.Boolean p2, string p3, System.Collections.Generic.IDictionary<string, string> p4, string p5)
		{
			if (id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_ == IntPtr.Zero)
				id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getIntentForOfferWallActivity", "(Ljava/lang/String;Landroid/content/Context;Ljava/lang/Boolean;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/String;)Landroid/content/Intent;");
			// Four conversions, for p0, p3, p4 and p5; each made reference has a matching
			// DeleteLocalRef in the finally block, and adding a converted parameter means adding
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JavaDictionary<string, string>.ToLocalJniHandle (p4);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			try {
				// The slot count has to equal the six parameters in the signature, and each slot
				// index must match its position there.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (native_p5);
				global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIntentForOfferWallActivity_Ljava_lang_String_Landroid_content_Context_Ljava_lang_Boolean_Ljava_lang_String_Ljava_util_HashMap_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Four deletes, one per conversion above; p1 and p2 were never converted and are
				// not deleted, since they stay owned by the caller.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Cached ID for the method that reads the text for one UI string identifier.
		/// </summary>
		static IntPtr id_getUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='getUIString' and count(parameter)=1 and parameter[1][@type='com.dalvanex.publisher.DalvaNexPublisher.UIStringIdentifier']]"
		[Register ("getUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;)Ljava/lang/String;", "")]
		public static unsafe string GetUIString (global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier p0)
		{
			// The parameter type in the signature uses $ because the identifier enum is nested
			// inside the Java class.
			if (id_getUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ == IntPtr.Zero)
				id_getUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ = JNIEnv.GetStaticMethodID (class_ref, "getUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// The identifier is an enum wrapper, passed by its Java handle as an object argument.
			__args [0] = new JValue (p0);
			// The returned Java string reference is turned into a managed string by GetString,
			// which with TransferLocalRef takes ownership of that reference, so no separate delete
			// is needed.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the setter overload that takes an identifier, an int and a context.
		/// </summary>
		static IntPtr id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ILandroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='setCustomUIString' and count(parameter)=3 and parameter[1][@type='com.dalvanex.publisher.DalvaNexPublisher.UIStringIdentifier'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Context']]"
		[Register ("setCustomUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;ILandroid/content/Context;)V", "")]
		public static unsafe void SetCustomUIString (global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier p0, int p1, global::Android.Content.Context p2)
		{
			if (id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ILandroid_content_Context_ == IntPtr.Zero)
				id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ILandroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;ILandroid/content/Context;)V");
			// Three slots hold the identifier handle, the int value and the context handle; none
			// needs converting, so there is no try and finally.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_ILandroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached ID for the setter overload that takes the replacement text as a string.
		/// </summary>
		static IntPtr id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='setCustomUIString' and count(parameter)=2 and parameter[1][@type='com.dalvanex.publisher.DalvaNexPublisher.UIStringIdentifier'] and parameter[2][@type='java.lang.String']]"
		[Register ("setCustomUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;Ljava/lang/String;)V", "")]
		public static unsafe void SetCustomUIString (global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier p0, string p1)
		{
			if (id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_Ljava_lang_String_ == IntPtr.Zero)
				id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIString", "(Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;Ljava/lang/String;)V");
			// Only the text is converted; the identifier is already a Java object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomUIString_Lcom_dalvanex_publisher_DalvaNexPublisher_UIStringIdentifier_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the bulk setter that takes a map and a context.
		/// </summary>
		static IntPtr id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='setCustomUIStrings' and count(parameter)=2 and parameter[1][@type='java.util.EnumMap&lt;com.dalvanex.publisher.DalvaNexPublisher.UIStringIdentifier, java.lang.String&gt;'] and parameter[2][@type='android.content.Context']]"
		[Register ("setCustomUIStrings", "(Ljava/util/EnumMap;Landroid/content/Context;)V", "")]
		public static unsafe void SetCustomUIStrings (global::Java.Util.EnumMap p0, global::Android.Content.Context p1)
		{
			// Java.Util.EnumMap is the non-generic wrapper; nothing here checks that its keys are
			// identifiers or its values strings, and the map is passed to Java by handle as it is.
			if (id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_ == IntPtr.Zero)
				id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIStrings", "(Ljava/util/EnumMap;Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomUIStrings_Ljava_util_EnumMap_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Cached ID for the bulk setter overload without a context.
		/// </summary>
		static IntPtr id_setCustomUIStrings_Ljava_util_EnumMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher']/method[@name='setCustomUIStrings' and count(parameter)=1 and parameter[1][@type='java.util.EnumMap&lt;com.dalvanex.publisher.DalvaNexPublisher.UIStringIdentifier, java.lang.String&gt;']]"
		[Register ("setCustomUIStrings", "(Ljava/util/EnumMap;)V", "")]
		public static unsafe void SetCustomUIStrings (global::Java.Util.EnumMap p0)
		{
			// This signature, (Ljava/util/EnumMap;)V, differs from the previous one only by the
			// missing context, so it needs its own cache field.
			if (id_setCustomUIStrings_Ljava_util_EnumMap_ == IntPtr.Zero)
				id_setCustomUIStrings_Ljava_util_EnumMap_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomUIStrings", "(Ljava/util/EnumMap;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// As with the other void calls, there is no result to wrap and no converted reference
			// to free.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setCustomUIStrings_Ljava_util_EnumMap_, __args);
		}

		/// <summary>
		/// Wraps the Java enum DalvaNexPublisher$UIStringIdentifier, which names each SDK text that
		/// GetUIString reads and SetCustomUIString or SetCustomUIStrings override. Each Java
		/// constant is exposed as a static property. DoNotGenerateAcw is set because the Java type
		/// already exists. The class is sealed because a Java enum cannot be extended.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier", DoNotGenerateAcw=true)]
		public sealed class UIStringIdentifier : global::Java.Lang.Enum {

			/// <summary>
			/// Cached field ID for the DISMISS_ERROR_DIALOG constant, looked up through the enum's
			/// own class_ref; each constant below has one such field and one property.
			/// </summary>
			static IntPtr DISMISS_ERROR_DIALOG_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='DISMISS_ERROR_DIALOG']"
			[Register ("DISMISS_ERROR_DIALOG")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier DismissErrorDialog {
				get {
					// GetStaticFieldID needs both the Java field name and its type; the type here
					// is the enum class itself, because each enum constant is a static field of
					// its own enum type.
					if (DISMISS_ERROR_DIALOG_jfieldId == IntPtr.Zero)
						DISMISS_ERROR_DIALOG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DISMISS_ERROR_DIALOG", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					// Only the field ID is cached; the constant is read from Java again on every
					// get, which returns a new local reference each time.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DISMISS_ERROR_DIALOG_jfieldId);
					// GetObject wraps that local reference as an identifier and takes ownership of
					// it, so the getter frees nothing itself.
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy pattern for ERROR_DIALOG_TITLE; its field ID cache is separate, so reading
			/// one constant never fills another's cache.
			/// </summary>
			static IntPtr ERROR_DIALOG_TITLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='ERROR_DIALOG_TITLE']"
			[Register ("ERROR_DIALOG_TITLE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier ErrorDialogTitle {
				get {
					// The string "ERROR_DIALOG_TITLE" is what JNI matches; renaming the managed
					// property leaves the lookup unchanged, while changing this string makes the
					// lookup fail.
					if (ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
						ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_DIALOG_TITLE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_DIALOG_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_LOADING_OFFERWALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='ERROR_LOADING_OFFERWALL']"
			[Register ("ERROR_LOADING_OFFERWALL")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier ErrorLoadingOfferwall {
				get {
					// The name match is exact, so this lookup and the one for
					// ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION below resolve to different
					// fields despite the shared prefix.
					if (ERROR_LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
						ERROR_LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOADING_OFFERWALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION']"
			[Register ("ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier ErrorLoadingOfferwallNoInternetConnection {
				get {
					if (ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId == IntPtr.Zero)
						ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_LOADING_OFFERWALL_NO_INTERNET_CONNECTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ERROR_PLAY_STORE_UNAVAILABLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='ERROR_PLAY_STORE_UNAVAILABLE']"
			[Register ("ERROR_PLAY_STORE_UNAVAILABLE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier ErrorPlayStoreUnavailable {
				get {
					if (ERROR_PLAY_STORE_UNAVAILABLE_jfieldId == IntPtr.Zero)
						ERROR_PLAY_STORE_UNAVAILABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERROR_PLAY_STORE_UNAVAILABLE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERROR_PLAY_STORE_UNAVAILABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GENERIC_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='GENERIC_ERROR']"
			[Register ("GENERIC_ERROR")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier GenericError {
				get {
					if (GENERIC_ERROR_jfieldId == IntPtr.Zero)
						GENERIC_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERIC_ERROR", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					// GenericError reads the constant by field, while ValueOf("GENERIC_ERROR")
					// further down reaches the same Java constant by its name.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERIC_ERROR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LOADING_INTERSTITIAL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='LOADING_INTERSTITIAL']"
			[Register ("LOADING_INTERSTITIAL")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier LoadingInterstitial {
				get {
					// A getter may be called before any other member, since class_ref resolves the
					// enum class on first use; no setup call is needed first.
					if (LOADING_INTERSTITIAL_jfieldId == IntPtr.Zero)
						LOADING_INTERSTITIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_INTERSTITIAL", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOADING_INTERSTITIAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LOADING_OFFERWALL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='LOADING_OFFERWALL']"
			[Register ("LOADING_OFFERWALL")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier LoadingOfferwall {
				get {
					if (LOADING_OFFERWALL_jfieldId == IntPtr.Zero)
						LOADING_OFFERWALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOADING_OFFERWALL", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOADING_OFFERWALL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The five MBE_ALERT_DIALOG constants that follow are separate Java fields, each with
			/// its own cached ID and its own lookup.
			/// </summary>
			static IntPtr MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT']"
			[Register ("MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeAlertDialogCloseVideoText {
				get {
					if (MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT_jfieldId == IntPtr.Zero)
						MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ALERT_DIALOG_CLOSE_VIDEO_TEXT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT']"
			[Register ("MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeAlertDialogExitVideoText {
				get {
					if (MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT_jfieldId == IntPtr.Zero)
						MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ALERT_DIALOG_EXIT_VIDEO_TEXT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ALERT_DIALOG_MESSAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ALERT_DIALOG_MESSAGE']"
			[Register ("MBE_ALERT_DIALOG_MESSAGE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeAlertDialogMessage {
				get {
					if (MBE_ALERT_DIALOG_MESSAGE_jfieldId == IntPtr.Zero)
						MBE_ALERT_DIALOG_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ALERT_DIALOG_MESSAGE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ALERT_DIALOG_MESSAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT']"
			[Register ("MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeAlertDialogResumeVideoText {
				get {
					if (MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT_jfieldId == IntPtr.Zero)
						MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ALERT_DIALOG_RESUME_VIDEO_TEXT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ALERT_DIALOG_TITLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ALERT_DIALOG_TITLE']"
			[Register ("MBE_ALERT_DIALOG_TITLE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeAlertDialogTitle {
				get {
					if (MBE_ALERT_DIALOG_TITLE_jfieldId == IntPtr.Zero)
						MBE_ALERT_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ALERT_DIALOG_TITLE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ALERT_DIALOG_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_CLICKTHROUGH_HINT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_CLICKTHROUGH_HINT']"
			[Register ("MBE_CLICKTHROUGH_HINT")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeClickthroughHint {
				get {
					if (MBE_CLICKTHROUGH_HINT_jfieldId == IntPtr.Zero)
						MBE_CLICKTHROUGH_HINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_CLICKTHROUGH_HINT", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_CLICKTHROUGH_HINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Adding a constant takes three parts that must agree: a cache field, the exact Java
			/// name in GetStaticFieldID, and the enum type signature used by all the lookups here.
			/// </summary>
			static IntPtr MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS']"
			[Register ("MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeErrorDialogButtonTitleDismiss {
				get {
					if (MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId == IntPtr.Zero)
						MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_BUTTON_TITLE_DISMISS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ERROR_DIALOG_MESSAGE_DEFAULT']"
			[Register ("MBE_ERROR_DIALOG_MESSAGE_DEFAULT")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeErrorDialogMessageDefault {
				get {
					if (MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId == IntPtr.Zero)
						MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_DEFAULT", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_MESSAGE_DEFAULT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ERROR_DIALOG_MESSAGE_OFFLINE']"
			[Register ("MBE_ERROR_DIALOG_MESSAGE_OFFLINE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeErrorDialogMessageOffline {
				get {
					if (MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId == IntPtr.Zero)
						MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_MESSAGE_OFFLINE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_MESSAGE_OFFLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_ERROR_DIALOG_TITLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_ERROR_DIALOG_TITLE']"
			[Register ("MBE_ERROR_DIALOG_TITLE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeErrorDialogTitle {
				get {
					if (MBE_ERROR_DIALOG_TITLE_jfieldId == IntPtr.Zero)
						MBE_ERROR_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_ERROR_DIALOG_TITLE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_ERROR_DIALOG_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_FORFEIT_DIALOG_TITLE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_FORFEIT_DIALOG_TITLE']"
			[Register ("MBE_FORFEIT_DIALOG_TITLE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeForfeitDialogTitle {
				get {
					if (MBE_FORFEIT_DIALOG_TITLE_jfieldId == IntPtr.Zero)
						MBE_FORFEIT_DIALOG_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_FORFEIT_DIALOG_TITLE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_FORFEIT_DIALOG_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_LOADING_MESSAGE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_LOADING_MESSAGE']"
			[Register ("MBE_LOADING_MESSAGE")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeLoadingMessage {
				get {
					if (MBE_LOADING_MESSAGE_jfieldId == IntPtr.Zero)
						MBE_LOADING_MESSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_LOADING_MESSAGE", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_LOADING_MESSAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MBE_REWARD_NOTIFICATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='MBE_REWARD_NOTIFICATION']"
			[Register ("MBE_REWARD_NOTIFICATION")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier MbeRewardNotification {
				get {
					if (MBE_REWARD_NOTIFICATION_jfieldId == IntPtr.Zero)
						MBE_REWARD_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MBE_REWARD_NOTIFICATION", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MBE_REWARD_NOTIFICATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VCS_COINS_NOTIFICATION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='VCS_COINS_NOTIFICATION']"
			[Register ("VCS_COINS_NOTIFICATION")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier VcsCoinsNotification {
				get {
					if (VCS_COINS_NOTIFICATION_jfieldId == IntPtr.Zero)
						VCS_COINS_NOTIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_COINS_NOTIFICATION", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VCS_COINS_NOTIFICATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VCS_DEFAULT_CURRENCY_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/field[@name='VCS_DEFAULT_CURRENCY']"
			[Register ("VCS_DEFAULT_CURRENCY")]
			public static global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier VcsDefaultCurrency {
				// Values below gets its list from Java, not from these properties.
				get {
					if (VCS_DEFAULT_CURRENCY_jfieldId == IntPtr.Zero)
						VCS_DEFAULT_CURRENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VCS_DEFAULT_CURRENCY", "Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VCS_DEFAULT_CURRENCY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// This nested class declares its own java_class_handle and class_ref, which hide the
			/// outer ones. Every class_ref used inside UIStringIdentifier therefore resolves
			/// "DalvaNexPublisher$UIStringIdentifier", so the field IDs and the valueOf and values
			/// method IDs are looked up on the enum class. Renaming or removing these two members
			/// would quietly send those lookups to the outer class instead.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The $ joins the outer and nested class names, which is the JNI form for a nested
			/// Java class; a dot in its place would not find the enum.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the enum's class reference, not the outer one, because inside this class the
			/// name class_ref binds to the nested getter.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (UIStringIdentifier); }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot make new identifiers; wrappers come
			/// from GetObject or GetArray over references that Java returns.
			/// </summary>
			internal UIStringIdentifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the static valueOf method that every Java enum has.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;", "")]
			public static unsafe global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier ValueOf (string p0)
			{
				// The return type in the signature is the nested enum, written with $ as in
				// class_ref.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
				// The name is turned into a Java string. Java's enum valueOf matches the exact
				// declared name, so ValueOf("GENERIC_ERROR") gives the constant GenericError
				// returns, while "generic_error" matches nothing and the Java call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The returned constant is wrapped with TransferLocalRef before the string
					// reference is deleted in the finally block.
					global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier __ret = global::Java.Lang.Object.GetObject<global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the static values method of the Java enum.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanex.publisher']/class[@name='DalvaNexPublisher.UIStringIdentifier']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;", "")]
			public static unsafe global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier[] Values ()
			{
				// The signature means no parameters and, as the result, an array of the enum type;
				// the [ marks the array.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dalvanex/publisher/DalvaNexPublisher$UIStringIdentifier;");
				// CallStaticObjectMethod returns a local reference to a Java array. GetArray
				// builds a managed array of identifier wrappers, takes the element type from
				// typeof, and with TransferLocalRef takes over that array reference. Java's values
				// returns the constants in declaration order, so index 0 holds the first declared
				// constant.
				return (global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalvanex.Publisher.DalvaNexPublisher.UIStringIdentifier));
			}

		}
	}
}
