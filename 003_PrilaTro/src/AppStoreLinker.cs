/*
 * Opens external pages from in-game links by mapping each ExternalLinks value to a URI and handing
 * it to Android as a view intent. Store links pick the Amazon URL when Game1.Platform_Amazon is
 * set and a market: URI otherwise. Several values have empty branches and do nothing, and an
 * unmatched value is only logged.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Android.Content;
using Android.Net;
using Microsoft.Xna.Framework.Input;
using Android.App;

namespace PrilaTro
{	
	internal static class AppStoreLinker
	{
		private static Intent intent;

		#region Opening App Store Code
		public static void OpenAppStore(ExternalLinks link)
		{
			if (link == ExternalLinks.DevicePal) 
			{
				LaunchBrowser ("http://www.studio.example");
			} 
			else if (link == ExternalLinks.AldezoFacebook) 
			{
				LaunchBrowser ("https://www.facebook.com/pages/example-page/100000000000001");
			} 
			else if (link == ExternalLinks.AldezoFacebookInNativeApp) 
			{
				// Opens the page through its fb: scheme, started from Activity1.androidGame rather
				// than through LaunchBrowser.
				Android.Net.Uri uri = Android.Net.Uri.Parse ("fb://profile/100000000000001");
				intent = new Intent(Intent.ActionView, uri);
				Activity1.androidGame.StartActivity(intent);
			} 
			else if (link == ExternalLinks.HiraganaPixelParty) 
			{
			} 
			else if(link == ExternalLinks.Nuclien)
			{
			}
			else if(link == ExternalLinks.SpaceLift)
			{
			}
			else if(link == ExternalLinks.TinyDiceDungeon)
			{
				if(Game1.Platform_Amazon)
				{
					LaunchBrowser ("http://www.amazon.com/gp/mas/dl/android?p=com.kongregate.mobile.tinydicedungeon.amazon");
				}
				else
				{
					LaunchBrowser ("market://details?id=com.kongregate.mobile.tinydicedungeon.google");
				}
			}
			else if(link == ExternalLinks.AtomicTestPilot)
			{
				if(Game1.Platform_Amazon)
				{
					LaunchBrowser ("http://www.amazon.com/gp/product/B00B2ZZUCK/ref=cm_cr_rev_prod_img");
				}
				else
				{
					LaunchBrowser ("market://details?id=com.aldezo.atomictestpilot");
				}
			}
			else if(link == ExternalLinks.NuclienRush)
			{
			} 
			else if(link == ExternalLinks.MoreGames)
			{
				if (Game1.Platform_Amazon) 
				{
					LaunchBrowser ("http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Aldezo&node=2350149011");
				} 
				else 
				{
					LaunchBrowser ("market://search?q=pub:Aldezo");
				}
			} 
			else if(link == ExternalLinks.KongregateGames)
			{
				if (Game1.Platform_Amazon) 
				{
					LaunchBrowser ("http://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Kongregate&node=2350149011");
				} 
				else 
				{
					LaunchBrowser ("market://search?q=pub:Kongregate");
				}
			} 
			else 
			{
				System.Console.WriteLine ("Your Link did not get parsed correctly");
			}
		}

		public static void LaunchBrowser (string URL)
		{
			if(string.IsNullOrEmpty(URL)) return;
			// Any failure to start the activity, such as no app handling the scheme, is swallowed,
			// so the call returns quietly and the success line is not logged.
			try
			{	
				// An ActionView intent lets Android pick the app registered for the URI's scheme,
				// which is how market: and http links reach different handlers.
				Intent i = new Intent(Intent.ActionView); 
				i.SetData(Android.Net.Uri.Parse(URL)); 
				Microsoft.Xna.Framework.Game.Activity.StartActivity(i);

				System.Console.WriteLine ("link activated " + URL);
			} 
			catch(Exception) 
			{}
		}

		#endregion
	}
}
