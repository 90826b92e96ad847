/*
 * Binds the InitiateMatchResult type nested in the Java TurnBasedMultiplayer interface. On top of
 * IResult it exposes a single Match getter that returns the Java TurnBasedMatch as an
 * ITurnBasedMatch.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$InitiateMatchResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInitiateMatchResultInvoker")]
	public interface ITurnBasedMultiplayerInitiateMatchResult : Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		ITurnBasedMatch Match {
			[Android.Runtime.RegisterAttribute ("getMatch", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;", "GetGetMatchHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInitiateMatchResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
