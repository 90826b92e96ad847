/*
 * Describes the outcome of an in-app purchase: whether it was verified, which product it was, the
 * returned Intent and result code. It also offers a call to complete the purchase.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Ads.purchase
{
	[Register ("com/google/android/gms/ads/purchase/InAppPurchaseResult", "", "Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker")]
	public interface IInAppPurchaseResult : IJavaObject, IDisposable
	{
		bool IsVerified {
			[Register ("isVerified", "()Z", "GetIsVerifiedHandler:Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker, GooglePlayServicesLib")]
			get;
		}
		string ProductId {
			[Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler:Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// The purchase data comes back as an Android Intent, not as a parsed object.
		/// </summary>
		Android.Content.Intent PurchaseData {
			[Register ("getPurchaseData", "()Landroid/content/Intent;", "GetGetPurchaseDataHandler:Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// A raw int whose values are not defined here.
		/// </summary>
		int ResultCode {
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler:Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, acting on the purchase this result describes.
		/// </summary>
		[Register ("finishPurchase", "()V", "GetFinishPurchaseHandler:Android.Gms.Ads.purchase.IInAppPurchaseResultInvoker, GooglePlayServicesLib")]
		void FinishPurchase ();
	}
}
