/*
 * Turns calls on a Java banner listener into .NET handler invocations.
 * IMediationBannerListenerImplementor is a Java-peered object, and Java calls to it arrive through
 * the interface's registered handlers. Each matching method here builds an EventArgs carrying the
 * adapter, plus the error code for a failed load, and invokes its handler field with the sender
 * given at construction. The EventArgs classes only store the values they receive and expose them
 * read-only.
 */
using Android.Util;
using Android.Gms.Ads.Mediation;

namespace Android.Gms.Ads.Mediation {

	public class AdClickedEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;

		public AdClickedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}
	}

	public class AdClosedEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;

		public AdClosedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}
	}

	public class AdFailedToLoadEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;
		/// <summary>
		/// The error code is kept as the raw int received from Java, with no mapping to named
		/// values.
		/// </summary>
		int error;

		public AdFailedToLoadEventArgs (IMediationBannerAdapter adapter, int error)
		{
			this.adapter = adapter;
			this.error = error;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}

		public int Error { 
			get { return error; }
		}
	}	

	public class AdLeftApplicationEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;

		public AdLeftApplicationEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}		
	}

	public class AdLoadedEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;

		public AdLoadedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}		
	}

	public class AdOpenedEventArgs : System.EventArgs {
		IMediationBannerAdapter adapter;

		public AdOpenedEventArgs (IMediationBannerAdapter adapter)
		{
			this.adapter = adapter;
		}

		public IMediationBannerAdapter Adapter { 
			get { return adapter; }
		}		
	}


	/// <summary>
	/// Implementation of Java interface IMediationBannerListener that raises .NET events.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/mediation/MediationBannerListenerImplementor")]
	sealed class IMediationBannerListenerImplementor : global::Java.Lang.Object, IMediationBannerListener {

		/// <summary>
		/// Passed as the sender of every invoked handler and fixed at construction.
		/// </summary>
		object sender;

	    /// <summary>
	    /// These are public delegate fields, not events, so callers combine or clear them directly.
	    /// A null field means that callback invokes nothing.
	    /// </summary>
	    public System.EventHandler<AdClickedEventArgs> OnAdClickedHandler;
		public System.EventHandler<AdClosedEventArgs> OnAdClosedHandler;
		public System.EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoadHandler;
		public System.EventHandler<AdLeftApplicationEventArgs> OnAdLeftApplicationHandler;
		public System.EventHandler<AdLoadedEventArgs> OnAdLoadedHandler;
		public System.EventHandler<AdOpenedEventArgs> OnAdOpenedHandler;


		/// <summary>
		/// StartCreateInstance creates the Java object under the registered class name with its
		/// no-argument constructor, and TransferLocalRef gives that reference to the base.
		/// FinishCreateInstance must then run on Handle with the same ()V signature.
		/// </summary>
		public IMediationBannerListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/mediation/MediationBannerListenerImplementor", "()V"),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnAdClicked (IMediationBannerAdapter adapter)
		{
			// Copying the field into h first means a handler cleared between the null check and
			// the call cannot lead to invoking null.
			var h = OnAdClickedHandler; 
			if (h != null)
				h (sender, new AdClickedEventArgs (adapter));
		}

		public void OnAdClosed (IMediationBannerAdapter adapter)
		{
			var h = OnAdClosedHandler; 
			if (h != null)
				h (sender, new AdClosedEventArgs (adapter));
		}

		public void OnAdFailedToLoad (IMediationBannerAdapter adapter, int error)
		{
			var h = OnAdFailedToLoadHandler; 
			if (h != null)
				h (sender, new AdFailedToLoadEventArgs (adapter, error));
		}

		public void OnAdLeftApplication (IMediationBannerAdapter adapter)
		{
			var h = OnAdLeftApplicationHandler; 
			if (h != null)
				h (sender, new AdLeftApplicationEventArgs (adapter));
		}

		public void OnAdLoaded (IMediationBannerAdapter adapter)
		{
			var h = OnAdLoadedHandler; 
			if (h != null)
				h (sender, new AdLoadedEventArgs (adapter));
		}

		public void OnAdOpened (IMediationBannerAdapter adapter)
		{
			var h = OnAdOpenedHandler; 
			if (h != null)
				h (sender, new AdOpenedEventArgs (adapter));
		}

		/// <summary>
		/// Returns true only when all six handler fields are null. A handler field added to the
		/// class but not listed here would be ignored by this check.
		/// </summary>
		internal static bool __IsEmpty (IMediationBannerListenerImplementor value)
		{
			return 
				value.OnAdClickedHandler == null && 
				value.OnAdClosedHandler == null && 
				value.OnAdFailedToLoadHandler == null && 
				value.OnAdLeftApplicationHandler == null && 
				value.OnAdLoadedHandler == null && 
				value.OnAdOpenedHandler == null;
		}

	}
}
