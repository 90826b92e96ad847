using System;
using Android.Runtime;

namespace Com.Sollenex.Android.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']"
	[Register ("com/sollenex/android/api/SollenexServices", "", "Com.Sollenex.Android.Api.ISollenexServicesInvoker")]
	public interface ISollenexServices : IJavaObject, IDisposable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='gameAuthToken']/@type"
		string GameAuthToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='getGameAuthToken' and count(parameter)=0]"
			[Register ("getGameAuthToken", "()Ljava/lang/String;", "GetGetGameAuthTokenHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='hasSolleviaPlus']/@type"
		bool HasSolleviaPlus {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='hasSolleviaPlus' and count(parameter)=0]"
			[Register ("hasSolleviaPlus", "()Z", "GetHasSolleviaPlusHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='isConnected']/@type"
		bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='isGuest']/@type"
		bool IsGuest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='isGuest' and count(parameter)=0]"
			[Register ("isGuest", "()Z", "GetIsGuestHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='username']/@type"
		string Username {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='getUsername' and count(parameter)=0]"
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/field[@name='userId']/@type"
		long UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sollenex.android.api']/interface[@name='SollenexServices']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()J", "GetGetUserIdHandler:Com.Sollenex.Android.Api.ISollenexServicesInvoker, RaldaNex")]
			get;
		}
	}
}
