/*
 * Binds two Java classes for C# through Xamarin.Android's JNI layer: KongregateEvent, whose string
 * constants are registered against fields of the Java class and which can also be created, and
 * DeviceSerial, which offers a Java singleton and a static serial lookup. Each class finds its
 * Java class lazily through class_ref and keeps method IDs in static fields that are filled on
 * first use. ThresholdClass and ThresholdType pair each C# type with its Java class for the
 * runtime's call dispatch.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Com.Sollenex.Android.Api;
using Android.App;
using Java.Lang;
using Com.AdX.Tag;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']"
	[Register ("com/kongregate/android/api/KongregateEvent", DoNotGenerateAcw=true)]
	public class KongregateEvent : Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='CLOSED_KONGREGATE']"
		[Register ("CLOSED_KONGREGATE")]
		public const string ClosedKongregate = "KONG_API_EVENT_CLOSED_KONGREGATE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='GAME_AUTH_TOKEN_CHANGED']"
		[Register ("GAME_AUTH_TOKEN_CHANGED")]
		public const string GameAuthTokenChanged = "KONG_API_EVENT_GAME_AUTH_TOKEN_CHANGED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='LOGIN_COMPLETE']"
		[Register ("LOGIN_COMPLETE")]
		public const string LoginComplete = "KONG_API_EVENT_LOGIN_COMPLETE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='OPENING_KONGREGATE']"
		[Register ("OPENING_KONGREGATE")]
		public const string OpeningKongregate = "KONG_API_EVENT_OPENING_KONGREGATE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='READY']"
		[Register ("READY")]
		public const string Ready = "KONG_API_EVENT_READY";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='SERVICE_UNAVAILABLE']"
		[Register ("SERVICE_UNAVAILABLE")]
		public const string ServiceUnavailable = "KONG_API_EVENT_SERVICE_UNAVAILABLE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='USER_CHANGED']"
		[Register ("USER_CHANGED")]
		public const string UserChanged = "KONG_API_EVENT_USER_CHANGED";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/field[@name='USER_INVENTORY']"
		[Register ("USER_INVENTORY")]
		public const string UserInventory = "KONG_API_EVENT_USER_INVENTORY";
		/// <summary>
		/// Cached reference to the Java class; it stays IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through JNIEnv.FindClass, which looks the class up only while
		/// java_class_handle is zero and afterwards returns the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/kongregate/android/api/KongregateEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdType with the runtime type to choose between
		/// nonvirtual calls on this class and virtual calls for subclasses, so this class reference
		/// and the type below must name the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KongregateEvent); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer decides whether this wrapper
		/// takes ownership of the reference.
		/// </summary>
		protected KongregateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the no-argument Java constructor; it is looked up once, the first time a plain
		/// KongregateEvent is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.kongregate.android.api']/class[@name='KongregateEvent']/constructor[@name='KongregateEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public KongregateEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero; a nonzero handle here means the Java object
			// already exists, so a second one must not be made.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				// A C# subclass has its own Java class, so the object is made from GetType() with
				// the "()V" signature instead of from KongregateEvent's class.
				if (GetType () != typeof (KongregateEvent)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"), 
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; this call runs its Java
					// constructor.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Lazy lookup, done only on the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
namespace Com.AdX.Tag {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.AdX.tag']/class[@name='DeviceSerial']"
	[global::Android.Runtime.Register ("com/AdX/tag/DeviceSerial", DoNotGenerateAcw = true)]
	public class DeviceSerial : global::Java.Lang.Object {
		/// <summary>
		/// Same lazily filled class handle as in KongregateEvent, here for DeviceSerial.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/AdX/tag/DeviceSerial", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeviceSerial); }
		}

		protected DeviceSerial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		/// <summary>
		/// Every read calls the static Java getInstance again and wraps the reference it returns;
		/// only the method ID is cached.
		/// </summary>
		public static global::Com.AdX.Tag.DeviceSerial Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.AdX.tag']/class[@name='DeviceSerial']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/AdX/tag/DeviceSerial;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/AdX/tag/DeviceSerial;");
				// TransferLocalRef hands the returned local reference to GetObject, so the wrapper
				// owns it.
				return global::Java.Lang.Object.GetObject<Com.AdX.Tag.DeviceSerial> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static IntPtr id_getDeviceSerial;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.AdX.tag']/class[@name='DeviceSerial']/method[@name='getDeviceSerial' and count(parameter)=0]"
		[Register ("getDeviceSerial", "()Ljava/lang/String;", "")]
		public static string GetDeviceSerial ()
		{
			if (id_getDeviceSerial == IntPtr.Zero)
				id_getDeviceSerial = JNIEnv.GetStaticMethodID (class_ref, "getDeviceSerial", "()Ljava/lang/String;");
			// GetString turns the returned java.lang.String into a .NET string and, with
			// TransferLocalRef, releases the local reference; a null Java result gives null.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceSerial), JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.AdX.tag']/class[@name='DeviceSerial.DeviceSerialHolder']"
		[global::Android.Runtime.Register ("com/AdX/tag/DeviceSerial$DeviceSerialHolder", DoNotGenerateAcw = true)]
		public class DeviceSerialHolder : global::Java.Lang.Object {
			
			
			/// <summary>
			/// There is no public constructor, so C# code only gets a holder by wrapping an
			/// existing Java reference.
			/// </summary>
			protected DeviceSerialHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
