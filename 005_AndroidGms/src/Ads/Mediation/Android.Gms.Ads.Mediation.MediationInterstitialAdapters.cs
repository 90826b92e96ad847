/*
 * Immutable event-argument holders for three interstitial adapter events: clicked, closed and
 * failed to load. Each stores the adapter passed to its constructor and exposes it through a
 * read-only property, and the failed-to-load variant also keeps an integer error code.
 */
namespace Android.Gms.Ads.Mediation {
	using System;
	using Android.Runtime;
	using Java.Interop;

	// event args
	public class MediationInterstitialAdClickedEventArgs : EventArgs {
		private IMediationInterstitialAdapter adapter;
		public IMediationInterstitialAdapter Adapter {
			get { return adapter; }
		}

		public MediationInterstitialAdClickedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
	}

	public class MediationInterstitialAdClosedEventArgs : EventArgs {
		private IMediationInterstitialAdapter adapter;
		public IMediationInterstitialAdapter Adapter {
			get { return adapter; }
		}

		public MediationInterstitialAdClosedEventArgs (IMediationInterstitialAdapter adapter)
		{
			this.adapter = adapter;
		}
	}

	public class MediationInterstitialAdFailedToLoadEventArgs : EventArgs {
		private IMediationInterstitialAdapter adapter;
		public IMediationInterstitialAdapter Adapter {
			get { return adapter; }
		}

		/// <summary>
		/// Stored exactly as received, with no range check or mapping, so its meaning comes from
		/// whoever raises the event.
		/// </summary>
		private int error;
		public int Error {
			get { return error; }
		}

		public MediationInterstitialAdFailedToLoadEventArgs (IMediationInterstitialAdapter adapter, int error)
		{
			this.adapter = adapter;
			this.error = error;
		}
	}
}
