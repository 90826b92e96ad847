/*
 * Turns listener callbacks into a managed event. Calls to onEvent on the registered Java object
 * reach OnEvent here, which raises Handler with the stored sender and the event string.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	public partial class SollenexEventEventArgs : global::System.EventArgs {
		public SollenexEventEventArgs (string p0)
		{
			this.p0 = p0;
		}
		string p0;
		public string P0 { get { return p0; } }
	}

	[global::Android.Runtime.Register ("mono/com/sollenex/android/api/SollenexEventListenerImplementor")]
	internal sealed partial class ISollenexEventListenerImplementor : global::Java.Lang.Object, global::Com.Sollenex.Android.Api.ISollenexEventListener
	{
		object sender;

		/// <summary>
		/// StartCreateInstance and FinishCreateInstance build the matching Java object with its
		/// no-argument constructor before the sender is stored.
		/// </summary>
		public ISollenexEventListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sollenex/android/api/SollenexEventListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,
				"()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public System.EventHandler<SollenexEventEventArgs> Handler;
#pragma warning restore 0649

		public void OnEvent (string p0)
		{
			// Copies Handler to a local first, so a handler removed between the null check and the
			// call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new SollenexEventEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached; value must not be null.
		/// </summary>
		internal static bool __IsEmpty (ISollenexEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
