/*
 * A Java-side listener that forwards each received message to a managed event. Java calls
 * OnMessageReceived, which wraps the IMessageEvent in MessageApiMessageEventArgs and raises
 * Handler with the sender given at construction. __IsEmpty reports whether no handler is attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Android.Gms.Wearable {
	[global::Android.Runtime.Register ("mono/com/google/android/gms/wearable/MessageApi_MessageListenerImplementor")]
	internal sealed class IMessageApiMessageListenerImplementor : global::Java.Lang.Object, global::Android.Gms.Wearable.IMessageApiMessageListener {
		object sender;
		public EventHandler<MessageApiMessageEventArgs> Handler;

		/// <summary>
		/// The Java peer is created through its no-argument constructor before sender is stored.
		/// </summary>
		public IMessageApiMessageListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/wearable/MessageApi_MessageListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnMessageReceived (global::Android.Gms.Wearable.IMessageEvent messageEvent)
		{
			// Copying Handler to a local means a handler removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MessageApiMessageEventArgs (messageEvent));
		}

		internal static bool __IsEmpty (IMessageApiMessageListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
