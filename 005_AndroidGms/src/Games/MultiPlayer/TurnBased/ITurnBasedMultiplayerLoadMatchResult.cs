/*
 * Binds the LoadMatchResult type nested in TurnBasedMultiplayer. Alongside IResult, its only
 * member is Match, a getter that returns the loaded TurnBasedMatch as an ITurnBasedMatch.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$LoadMatchResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLoadMatchResultInvoker")]
	public interface ITurnBasedMultiplayerLoadMatchResult : Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		ITurnBasedMatch Match {
			[Android.Runtime.RegisterAttribute ("getMatch", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;", "GetGetMatchHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLoadMatchResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
