/*
 * Implements the listener interface as a Java-visible object that turns each Java callback into a
 * managed event. NativeVideoPlayerEventOccurred wraps the incoming string in
 * SPNativeVideoPlayerEventArgs and raises Handler with the sender given at construction; with no
 * handler attached the callback does nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalvanex.Publisher.Mbe.Player {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalvanex.publisher.mbe.player']/interface[@name='SPNativeVideoPlayerListener']"
	[global::Android.Runtime.Register ("mono/com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerListenerImplementor")]
	internal sealed class ISPNativeVideoPlayerListenerImplementor : global::Java.Lang.Object, global::Com.Dalvanex.Publisher.Mbe.Player.ISPNativeVideoPlayerListener {
		object sender;
		public EventHandler<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEventArgs> Handler;

		public ISPNativeVideoPlayerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalvanex/publisher/mbe/player/SPNativeVideoPlayerListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The base call only allocates the Java object; this runs its no-argument constructor
			// once the managed peer exists.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		
		public void NativeVideoPlayerEventOccurred (string p0)
		{
			// Copying Handler to a local first means a handler removed between the null check and
			// the call cannot cause a null invocation.
			EventHandler<Com.Dalvanex.Publisher.Mbe.Player.SPNativeVideoPlayerEventArgs> h = Handler;
			if (h != null)
				h (sender, new SPNativeVideoPlayerEventArgs (p0));
		}

		internal static bool __IsEmpty (ISPNativeVideoPlayerListenerImplementor value)
		{
			// True when no handler is attached; value itself must not be null.
			return value.Handler == null;
		}
	}


	/// <summary>
	/// Carries the single string passed to the Java callback, unchanged, as the read-only P0.
	/// </summary>
	public class SPNativeVideoPlayerEventArgs : global::System.EventArgs {

		public SPNativeVideoPlayerEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
