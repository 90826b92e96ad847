/*
 * Lists the states a movie can be in: whether it can play or is still loading, playing, failed or
 * successful end, after watching, and NONE.
 */
#region USINGS


using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Provider;
using Android.Net;
using Android.Graphics;
using Android.Util;

#endregion

namespace PrilaTro.ShopInterirors
{
	public enum MOVIE_STATE
	{
		MOVIE_PLAYING,
		MOVIE_ENDED_FAILED,
		MOVIE_ENDED_SUCCESSFUL,
		MOVIE_CAN_PLAY,
		MOVIE_CANT_PLAY,
		MOVIE_STILL_LOADING,
		MOVIE_AFTER_WATCHING,
		NONE
	}
}
