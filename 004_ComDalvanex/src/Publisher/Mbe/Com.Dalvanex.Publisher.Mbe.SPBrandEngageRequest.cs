/*
 * Wraps a Java request class so that C# code can construct it, call its three methods, or override
 * them. The constructor builds a Java instance either of this Java class or, for a C# subclass, of
 * the subclass's own peer type. Each public virtual method calls into Java. On a subclass it calls
 * the Java base implementation nonvirtually, so the call is not dispatched back to the C#
 * override. The static n_ methods are the Java-to-managed entry points, found through the handler
 * names in the Register attributes. They look up the managed wrapper and call its virtual method.
 * Delegates and method IDs are cached in static fields on first use.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Com.Dalvanex.Credentials;
using System.Runtime.CompilerServices;

namespace Com.Dalvanex.Publisher.Mbe
{
	[global::Android.Runtime.Register ("com/dalvanex/publisher/mbe/SPBrandEngageRequest", DoNotGenerateAcw=true)]
	public class SPBrandEngageRequest : global::Java.Lang.Object, ISPBrandEngageClientStatusListener
	{
		/// <summary>
		/// Used by both constructor paths. Its parameter types and order must match CreateCtorArgs:
		/// credentials, activity, client, listener.
		/// </summary>
		const string CtorSignature = "(Lcom/dalvanex/credentials/SPCredentials;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageClient;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)V";
		const string DidChangeStatusSignature = "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V";

		internal static IntPtr java_class_handle;

		static IntPtr id_ctor;

		static Delegate cb_askForOffers;
		static IntPtr id_askForOffers;

		static Delegate cb_didChangeStatus;
		static IntPtr id_didChangeStatus;

		static Delegate cb_didReceiveOffers_Z;
		static IntPtr id_didReceiveOffers_Z;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/dalvanex/publisher/mbe/SPBrandEngageRequest", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPBrandEngageRequest); }
		}

		protected SPBrandEngageRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/dalvanex/credentials/SPCredentials;Landroid/app/Activity;Lcom/dalvanex/publisher/mbe/SPBrandEngageClient;Lcom/dalvanex/publisher/mbe/SPBrandEngageRequestListener;)V", "")]
		public SPBrandEngageRequest (SPCredentials p0, global::Android.App.Activity p1, SPBrandEngageClient p2, ISPBrandEngageRequestListener p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists for this object, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the instance is created from the runtime type. That makes the Java
			// object the subclass's peer class, resolved by signature rather than by the cached
			// id_ctor.
			if (GetType () != typeof (SPBrandEngageRequest)) {
				// Creation is split into Start and Finish. SetHandle then ties the managed object
				// to the new Java object between allocation and the Java constructor call.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), CtorSignature, CreateCtorArgs (p0, p1, p2, p3)),
					JniHandleOwnership.TransferLocalRef);
				// CreateCtorArgs is called again and builds a fresh JValue array from the same
				// four arguments in the same order.
				JNIEnv.FinishCreateInstance (Handle, CtorSignature, CreateCtorArgs (p0, p1, p2, p3));
				return;
			}

			// Only the base-class path caches the constructor ID, since class_ref is fixed for
			// this type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", CtorSignature);
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor, CreateCtorArgs (p0, p1, p2, p3)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, CreateCtorArgs (p0, p1, p2, p3));
		}

		static JValue[] CreateCtorArgs (SPCredentials p0, global::Android.App.Activity p1, SPBrandEngageClient p2, ISPBrandEngageRequestListener p3)
		{
			return new JValue[] {
				new JValue (p0),
				new JValue (p1),
				new JValue (p2),
				new JValue (p3),
			};
		}

		/// <summary>
		/// Named in the Register attribute of AskForOffers. The delegate is built once and kept in
		/// a static field, so every request returns the same instance.
		/// </summary>
		static Delegate GetAskForOffersHandler ()
		{
			if (cb_askForOffers == null)
				cb_askForOffers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AskForOffers);
			return cb_askForOffers;
		}

		static void n_AskForOffers (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI call and is not owned
			// by the wrapper.
			SPBrandEngageRequest __this = global::Java.Lang.Object.GetObject<SPBrandEngageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AskForOffers ();
		}

		[Register ("askForOffers", "()V", "GetAskForOffersHandler")]
		public virtual void AskForOffers ()
		{
			if (id_askForOffers == IntPtr.Zero)
				id_askForOffers = JNIEnv.GetMethodID (class_ref, "askForOffers", "()V");

			// If the runtime type is exactly this class, a normal virtual call is made. Otherwise
			// the Java base method is called nonvirtually on ThresholdClass, and its method ID is
			// looked up on every such call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_askForOffers);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "askForOffers", "()V"));
		}

		static Delegate GetDidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler ()
		{
			if (cb_didChangeStatus == null)
				cb_didChangeStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidChangeStatus);
			return cb_didChangeStatus;
		}

		static void n_DidChangeStatus (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SPBrandEngageRequest __this = global::Java.Lang.Object.GetObject<SPBrandEngageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status argument is also borrowed from the JNI call, so it is wrapped with
			// DoNotTransfer.
			SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0 = global::Java.Lang.Object.GetObject<SPBrandEngageClientStatusListenerSPBrandEngageClientStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeStatus (p0);
		}

		[Register ("didChangeStatus", "(Lcom/dalvanex/publisher/mbe/SPBrandEngageClientStatusListener$SPBrandEngageClientStatus;)V", "GetDidChangeStatus_Lcom_dalvanex_publisher_mbe_SPBrandEngageClientStatusListener_SPBrandEngageClientStatus_Handler")]
		public virtual void DidChangeStatus (SPBrandEngageClientStatusListenerSPBrandEngageClientStatus p0)
		{
			if (id_didChangeStatus == IntPtr.Zero)
				id_didChangeStatus = JNIEnv.GetMethodID (class_ref, "didChangeStatus", DidChangeStatusSignature);

			// Same dispatch rule as AskForOffers. The status wrapper is passed as an object
			// JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_didChangeStatus, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didChangeStatus", DidChangeStatusSignature), new JValue (p0));
		}

		static Delegate GetDidReceiveOffers_ZHandler ()
		{
			if (cb_didReceiveOffers_Z == null)
				cb_didReceiveOffers_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DidReceiveOffers_Z);
			return cb_didReceiveOffers_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, so it needs no wrapping before DidReceiveOffers
		/// is called.
		/// </summary>
		static void n_DidReceiveOffers_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			SPBrandEngageRequest __this = global::Java.Lang.Object.GetObject<SPBrandEngageRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveOffers (p0);
		}

		[Register ("didReceiveOffers", "(Z)V", "GetDidReceiveOffers_ZHandler")]
		public virtual void DidReceiveOffers (bool p0)
		{
			if (id_didReceiveOffers_Z == IntPtr.Zero)
				id_didReceiveOffers_Z = JNIEnv.GetMethodID (class_ref, "didReceiveOffers", "(Z)V");

			// Same dispatch rule as the other methods. The bool is passed as a boolean JValue
			// matching the (Z)V signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_didReceiveOffers_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "didReceiveOffers", "(Z)V"), new JValue (p0));
		}
	}
}
