/*
 * Binds the LeaveMatchResult type nested in TurnBasedMultiplayer. Beyond the IResult members it
 * adds only a Match getter, which yields the TurnBasedMatch wrapped as an ITurnBasedMatch.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$LeaveMatchResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLeaveMatchResultInvoker")]
	public interface ITurnBasedMultiplayerLeaveMatchResult : Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		ITurnBasedMatch Match {
			[Android.Runtime.RegisterAttribute ("getMatch", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;", "GetGetMatchHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLeaveMatchResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
