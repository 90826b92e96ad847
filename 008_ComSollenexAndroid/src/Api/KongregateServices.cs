/*
 * Declares a Java interface of read-only queries. Each query is a no-argument Java getter exposed
 * as a managed property returning a string, a long, or a boolean.
 */
using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.kongregate.android.api']/interface[@name='KongregateServices']"
	[global::Android.Runtime.Register ("com/kongregate/android/api/KongregateServices", "", "Com.Kongregate.Android.Api.IKongregateServicesInvoker")]
	public interface IKongregateServices : global::Android.Runtime.IJavaObject {
		string GameAuthToken {
			[global::Android.Runtime.Register ("getGameAuthToken", "()Ljava/lang/String;", "GetGetGameAuthTokenHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
		/// <summary>
		/// hasKongPlus, isConnected and isGuest return Z, a Java boolean. Because binding follows
		/// the Register name, the managed names may differ from the Java ones.
		/// </summary>
		bool HasKongPlus {
			[global::Android.Runtime.Register ("hasKongPlus", "()Z", "GetHasKongPlusHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
		bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
		bool IsGuest {
			[global::Android.Runtime.Register ("isGuest", "()Z", "GetIsGuestHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
		long UserId {
			// J marks a Java long, so UserId carries a 64-bit value.
			[global::Android.Runtime.Register ("getUserId", "()J", "GetGetUserIdHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
		string Username {
			[global::Android.Runtime.Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler:Com.Kongregate.Android.Api.IKongregateServicesInvoker, Kongregate_AndroidBinding")] get;
		}
	}
}
