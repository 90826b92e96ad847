/*
 * Binds the Java CancelMatchResult type nested in TurnBasedMultiplayer, where the $ in the name
 * marks the nesting. On top of IResult it adds one getter, MatchId, which returns the match id as
 * a string.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$CancelMatchResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerCancelMatchResultInvoker")]
	public interface ITurnBasedMultiplayerCancelMatchResult : Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		string MatchId {
			[Android.Runtime.RegisterAttribute ("getMatchId", "()Ljava/lang/String;", "GetGetMatchIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerCancelMatchResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
