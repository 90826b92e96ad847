/*
 * Represents a pending in-app purchase in the ads API. It exposes the product identifier and lets
 * the caller record how the purchase was resolved, as an int.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.purchase
{
	[Register ("com/google/android/gms/ads/purchase/InAppPurchase", "", "Android.Gms.Ads.purchase.IInAppPurchaseInvoker")]
	public interface IInAppPurchase : IJavaObject, IDisposable
	{
		string ProductId {
			[Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Android.Gms.Ads.purchase.IInAppPurchaseInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// Takes a Play Billing response code as a raw int, and no code values are declared here.
		/// </summary>
		[Register ("recordPlayBillingResolution", "(I)V", "GetRecordPlayBillingResolution_IHandler:Android.Gms.Ads.purchase.IInAppPurchaseInvoker, GooglePlayServicesLib")]
		void RecordPlayBillingResolution (int billingResponseCode);
		/// <summary>
		/// A separate recorder from RecordPlayBillingResolution, taking its own int resolution
		/// value.
		/// </summary>
		[Register ("recordResolution", "(I)V", "GetRecordResolution_IHandler:Android.Gms.Ads.purchase.IInAppPurchaseInvoker, GooglePlayServicesLib")]
		void RecordResolution (int resolution);
	}
}
