/*
 * Connects the Java container-available listener interface with .NET in both directions. The
 * invoker wraps an existing Java listener object, so a .NET call to OnContainerAvailable is
 * forwarded through JNI to the Java method. The static n_ callback handles the opposite direction:
 * it turns the raw JNI handles Java passes in into managed objects and dispatches to the managed
 * implementation. The implementor is a Java-visible object that turns each Java callback into a
 * .NET EventHandler call. It passes an EventArgs carrying the holder and version string, with the
 * sender fixed when the implementor was constructed.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Android.Gms.Tagmanager {
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener", DoNotGenerateAcw=true)]
	internal partial class IContainerHolderContainerAvailableListenerInvoker : global::Java.Lang.Object, IContainerHolderContainerAvailableListener {

		/// <summary>
		/// A global reference to this instance's Java class, kept for the wrapper's lifetime and
		/// released in Dispose; a local reference would stop being valid once the current JNI frame
		/// returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle whose Java object is not a
		/// listener throws InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		public IContainerHolderContainerAvailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is obtained as a local reference, promoted to a global one, and the local
			// one is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looked up once when the type is initialised and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IContainerHolderContainerAvailableListenerInvoker); }
		}

		public static IContainerHolderContainerAvailableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IContainerHolderContainerAvailableListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.ContainerHolder.ContainerAvailableListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose call skips the
		/// DeleteGlobalRef instead of releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		/// <summary>
		/// Builds the JNI-callable delegate on first request and caches it in the static field, so
		/// later requests return the same delegate.
		/// </summary>
		static Delegate GetOnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_Handler ()
		{
			if (cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ == null)
				cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_);
			return cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point; every handle is read with DoNotTransfer because Java still
		/// owns those references, then the managed OnContainerAvailable receives the converted
		/// holder and string.
		/// </summary>
		static void n_OnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerHolder, IntPtr native_containerVersion)
		{
			global::Android.Gms.Tagmanager.IContainerHolderContainerAvailableListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.IContainerHolderContainerAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Tagmanager.IContainerHolder containerHolder = global::Java.Lang.Object.GetObject<Android.Gms.Tagmanager.IContainerHolder> (native_containerHolder, JniHandleOwnership.DoNotTransfer);
			string containerVersion = JNIEnv.GetString (native_containerVersion, JniHandleOwnership.DoNotTransfer);
			__this.OnContainerAvailable (containerHolder, containerVersion);
		}

		/// <summary>
		/// Cached per instance on the first call, looked up against this object's own class_ref.
		/// </summary>
		IntPtr id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		public void OnContainerAvailable (global::Android.Gms.Tagmanager.IContainerHolder containerHolder, string containerVersion)
		{
			if (id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ == IntPtr.Zero)
				id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V");
			// The Java string is a local reference that the finally block deletes whether or not
			// the Java call throws.
			IntPtr native_containerVersion = JNIEnv.NewString (containerVersion);
			try {
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (containerHolder);
				__args [1] = new JValue (native_containerVersion);
				JNIEnv.CallVoidMethod (Handle, id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerVersion);
			}
		}

	}

	public partial class ContainerHolderContainerAvailableEventArgs : global::System.EventArgs {
		IContainerHolder containerHolder;
		string containerVersion;
		public ContainerHolderContainerAvailableEventArgs (IContainerHolder containerHolder, string containerVersion)
		{
			this.containerHolder = containerHolder;
			this.containerVersion = containerVersion;
		}
		public IContainerHolder ContainerHolder {
			get { return containerHolder; }
		}

		public string ContainerVersion {
			get { return containerVersion; }
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tagmanager']/interface[@name='ContainerHolder']/method[@name='setContainerAvailableListener' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tagmanager.ContainerHolder.ContainerAvailableListener']]"
	[global::Android.Runtime.Register ("mono/com/google/android/gms/tagmanager/ContainerHolder_ContainerAvailableListenerImplementor")]
	internal sealed partial class IContainerHolderContainerAvailableListenerImplementor : global::Java.Lang.Object, IContainerHolderContainerAvailableListener {
		/// <summary>
		/// Passed as the sender argument of every raised event.
		/// </summary>
		object sender;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor, and the base class takes over
		/// the returned local reference.
		/// </summary>
		public IContainerHolderContainerAvailableListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/tagmanager/ContainerHolder_ContainerAvailableListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		#region IContainerHolderContainerAvailableListenerImplementor


		public void OnContainerAvailable (global::Android.Gms.Tagmanager.IContainerHolder containerHolder, string containerVersion)
		{
			// Copying the field to a local first means the null check and the invocation see the
			// same delegate, even if Handler is reassigned in between.
			EventHandler<ContainerHolderContainerAvailableEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new ContainerHolderContainerAvailableEventArgs (containerHolder, containerVersion));
		}

		#endregion

		/// <summary>
		/// A plain public field; several handlers can be combined on it, and when it is null,
		/// callbacks from Java are ignored.
		/// </summary>
		public EventHandler<ContainerHolderContainerAvailableEventArgs> Handler;

		/// <summary>
		/// True when no handler is attached to the given implementor.
		/// </summary>
		internal static bool __IsEmpty (IContainerHolderContainerAvailableListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
