/*
 * Binds the LoadMatchesResult type nested in TurnBasedMultiplayer. Unlike the other result
 * interfaces here, it also extends IReleasable, so it carries a release step they lack. Its
 * Matches getter returns a LoadMatchesResponse rather than a single ITurnBasedMatch.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer$LoadMatchesResult", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLoadMatchesResultInvoker")]
	public interface ITurnBasedMultiplayerLoadMatchesResult : Android.Gms.Common.Apis.IReleasable, Android.Gms.Common.Apis.IResult, Android.Runtime.IJavaObject, System.IDisposable {
		LoadMatchesResponse Matches {
			[Android.Runtime.RegisterAttribute ("getMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/LoadMatchesResponse;", "GetGetMatchesHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerLoadMatchesResultInvoker, GooglePlayServicesLib")]
			get;
		}
	}
}
