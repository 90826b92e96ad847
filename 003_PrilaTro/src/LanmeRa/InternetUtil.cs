using System;
using System.Net;
using System.Threading.Tasks;
using System.Net.Sockets;
using PrilaTro;

//this is use to check if the client have connection to the internet.

namespace LanmeRa
{
	public static class InternetUtil
	{
		/// <summary>
		/// Starts the check on a background task and returns at once;
		/// PlatformState.InternetIsAvailable updates later.
		/// </summary>
		public static void UpdateInternetConnectionStatus()
		{
			var updateInternetConnectionTask = new Task(() =>
			                                            {
				try
				{
					//Test DNS.. if can return ok
					// The setting INTERNET_CHECK_HOST names the host resolved in place of www.google.com.
					Dns.GetHostEntry(Environment.GetEnvironmentVariable("INTERNET_CHECK_HOST") ?? "www.google.com");
					PlatformState.InternetIsAvailable = true;
					Console.WriteLine("Internet connection available!");
				}
				catch (SocketException)
				{
					//Socket connection fail
					PlatformState.InternetIsAvailable = false;
				}
			});

			updateInternetConnectionTask.Start();
		}
	}
}
