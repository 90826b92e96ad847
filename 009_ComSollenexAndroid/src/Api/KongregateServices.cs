/*
 * Binds a read-only view of user state held in Java. Each getter maps to one Java method call and
 * returns a token string, one of three booleans, a 64-bit user id, or a username.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']"
	[Register ("com/kongregate/android/api/KongregateServices", "", "Com.Kongregate.Android.Api.IKongregateServicesInvoker")]
	public interface IKongregateServices : global::Android.Runtime.IJavaObject, System.IDisposable
	{

		string GameAuthToken {
			[Register ("getGameAuthToken", "()Ljava/lang/String;", "GetGetGameAuthTokenHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		/// <summary>
		/// Each boolean getter maps to a Java method returning Z rather than to a stored field, so
		/// its value can differ between reads.
		/// </summary>
		bool HasKongPlus {
			[Register ("hasKongPlus", "()Z", "GetHasKongPlusHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		bool IsGuest {
			[Register ("isGuest", "()Z", "GetIsGuestHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		/// <summary>
		/// J maps to C# long, so the id keeps its full 64-bit range.
		/// </summary>
		long UserId {
			[Register ("getUserId", "()J", "GetGetUserIdHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

		string Username {
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, KongregateAndroidEDGEBinding")]
			get;
		}

	}
}
