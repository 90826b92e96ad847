/*
 * Binds the UpdateMatchResult type nested in TurnBasedMultiplayer. It extends IResult with just a
 * Match getter, which returns the updated TurnBasedMatch as an ITurnBasedMatch.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$UpdateMatchResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerUpdateMatchResultInvoker")]
	public interface ITurnBasedMultiplayerUpdateMatchResult : Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		ITurnBasedMatch Match {
			[Android.Runtime.RegisterAttribute ("getMatch", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;", "GetGetMatchHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerUpdateMatchResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
