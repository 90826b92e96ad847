/*
 * Gives the unlock-achievement result implementor fixed answers: JavaCast and Freeze return null,
 * and IsDataValid always returns false.
 */
using System;
using Android.OS;
using Android.Gms.Common.Apis;
using Java.Nio;
using Java.Lang;

namespace Android.Gms.Games.Achievement
{
	partial class Achievements
	{
		public partial class UnlockAchievementResultImplementor
		{
			public IUnlockAchievementResult JavaCast (IResult from) { return null;  }
			public Java.Lang.Object Freeze () { return null; }
			public bool IsDataValid () { return false; }
		}
	}
}
