/*
 * Receives V4VC reward callbacks from the AdColony Android SDK and passes only the reward's
 * success flag to the shop's MoviePlayer, which handles the watched movie's outcome.
 */
#region USINGS

using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

using Android.App;
using Android.OS;
using Android.Util;

using Com.Jirbo.Adcolony;

using PrilaTro.ShopInterirors;
#endregion

namespace PrilaTro
{
	/// <summary>
	/// Deriving from Java.Lang.Object lets this class implement a Java listener interface through
	/// the Xamarin Android bindings.
	/// </summary>
	public class AdColonyV4VCListener : Java.Lang.Object, IAdColonyV4VCListener
	{
		public void OnAdColonyV4VCReward(AdColonyV4VCReward reward)
		{
			MoviePlayer.OnMovieComplete(reward.Success());
		}
	}
}
