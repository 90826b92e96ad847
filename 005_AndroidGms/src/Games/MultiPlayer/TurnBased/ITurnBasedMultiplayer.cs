/*
 * Binds the Java TurnBasedMultiplayer interface, which handles creating, joining, playing,
 * finishing and leaving turn-based matches as well as handling invitations. Every method takes an
 * IGoogleApiClient as its first argument. Most match calls return an IPendingResult from which the
 * outcome is read later. DeclineInvitation, DismissInvitation, DismissMatch and the two listener
 * methods return void, GetInboxIntent and GetSelectOpponentsIntent return an Android Intent, and
 * GetMaxMatchDataSize returns an int. Java overloads that share a name, such as finishMatch and
 * takeTurn, are kept apart by the JNI signature in each RegisterAttribute.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	/// <summary>
	/// ITurnBasedMultiplayerInvoker wraps a Java object that implements this interface when one is
	/// returned to managed code.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker")]
	public interface ITurnBasedMultiplayer : Android.Runtime.IJavaObject, System.IDisposable {

		/// <summary>
		/// Takes an invitation id and returns an IPendingResult. The signature gives only the Java
		/// PendingResult, not which result type it will carry.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("acceptInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetAcceptInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult AcceptInvitation (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId);

		[Android.Runtime.RegisterAttribute ("cancelMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetCancelMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult CancelMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		/// <summary>
		/// CreateMatch is the only call here that takes a TurnBasedMatchConfig instead of a match
		/// or invitation id.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("createMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig;)Lcom/google/android/gms/common/api/PendingResult;", "GetCreateMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_TurnBasedMatchConfig_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult CreateMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, TurnBasedMatchConfig config);

		/// <summary>
		/// DeclineInvitation, DismissInvitation and DismissMatch return void (V), so unlike
		/// AcceptInvitation they give back no PendingResult to wait on or check.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("declineInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetDeclineInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		void DeclineInvitation (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId);

		[Android.Runtime.RegisterAttribute ("dismissInvitation", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetDismissInvitation_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		void DismissInvitation (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string invitationId);

		[Android.Runtime.RegisterAttribute ("dismissMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)V", "GetDismissMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		void DismissMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		/// <summary>
		/// The plainest finishMatch overload sends only the match id. The two overloads below also
		/// pass new match data and participant results, as either a Java array or a java.util.List.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult FinishMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		/// <summary>
		/// Because results is a params array, FinishMatch(client, id, data) binds here with an
		/// empty ParticipantResult array, since the List overload needs four arguments. Passing
		/// null as the fourth argument also picks this overload, because an array converts to IList
		/// but not the reverse.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[B[Lcom/google/android/gms/games/multiplayer/ParticipantResult;)Lcom/google/android/gms/common/api/PendingResult;", "GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBarrayLcom_google_android_gms_games_multiplayer_ParticipantResult_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult FinishMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, params ParticipantResult[] results);

		/// <summary>
		/// This overload maps to the finishMatch signature that ends in Ljava/util/List;, so the
		/// managed IList is handed to Java as a java.util.List.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("finishMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/util/List;)Lcom/google/android/gms/common/api/PendingResult;", "GetFinishMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_util_List_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult FinishMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, System.Collections.Generic.IList<ParticipantResult> results);

		/// <summary>
		/// Returns an Android Intent for the match inbox instead of a PendingResult, and nothing is
		/// shown until the caller starts that Intent.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getInboxIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Content.Intent GetInboxIntent (Android.Gms.Common.Apis.IGoogleApiClient apiClient);

		/// <summary>
		/// Returns an int directly with no PendingResult, so it can be read before the matchData
		/// bytes for TakeTurn or FinishMatch are built.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getMaxMatchDataSize", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I", "GetGetMaxMatchDataSize_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		int GetMaxMatchDataSize (Android.Gms.Common.Apis.IGoogleApiClient apiClient);

		/// <summary>
		/// The (II) form takes minPlayers and maxPlayers, and the overload below adds a Java
		/// boolean (IIZ) for allowAutomatch. For example, GetSelectOpponentsIntent(client, 1, 3)
		/// binds to this two-int Java signature.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getSelectOpponentsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;II)Landroid/content/Intent;", "GetGetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Content.Intent GetSelectOpponentsIntent (Android.Gms.Common.Apis.IGoogleApiClient apiClient, int minPlayers, int maxPlayers);

		[Android.Runtime.RegisterAttribute ("getSelectOpponentsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;IIZ)Landroid/content/Intent;", "GetGetSelectOpponentsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_IIZHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Content.Intent GetSelectOpponentsIntent (Android.Gms.Common.Apis.IGoogleApiClient apiClient, int minPlayers, int maxPlayers, bool allowAutomatch);

		/// <summary>
		/// LeaveMatch takes only the match id. LeaveMatchDuringTurn below also takes a
		/// pendingParticipantId string, as TakeTurn does.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("leaveMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLeaveMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult LeaveMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		[Android.Runtime.RegisterAttribute ("leaveMatchDuringTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLeaveMatchDuringTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult LeaveMatchDuringTurn (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, string pendingParticipantId);

		/// <summary>
		/// LoadMatch fetches one match by its id, while LoadMatchesByStatus below takes an int
		/// array of turn statuses instead.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("loadMatch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadMatch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult LoadMatch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		[Android.Runtime.RegisterAttribute ("loadMatchesByStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;I[I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_IarrayIHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult LoadMatchesByStatus (Android.Gms.Common.Apis.IGoogleApiClient apiClient, int invitationSortOrder, int[] matchTurnStatuses);

		[Android.Runtime.RegisterAttribute ("loadMatchesByStatus", "(Lcom/google/android/gms/common/api/GoogleApiClient;[I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadMatchesByStatus_Lcom_google_android_gms_common_api_GoogleApiClient_arrayIHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult LoadMatchesByStatus (Android.Gms.Common.Apis.IGoogleApiClient apiClient, int[] matchTurnStatuses);

		/// <summary>
		/// Both listener calls return void. UnregisterMatchUpdateListener takes only the client and
		/// no listener argument, so it cannot single out which listener to remove.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("registerMatchUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/multiplayer/turnbased/OnTurnBasedMatchUpdateReceivedListener;)V", "GetRegisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_turnbased_OnTurnBasedMatchUpdateReceivedListener_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		void RegisterMatchUpdateListener (Android.Gms.Common.Apis.IGoogleApiClient apiClient, IOnTurnBasedMatchUpdateReceivedListener listener);

		/// <summary>
		/// Rematch takes the id of an existing match and returns a PendingResult, unlike the void
		/// dismiss calls.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("rematch", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetRematch_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult Rematch (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId);

		/// <summary>
		/// This four-argument takeTurn sends match data and the next participant id with no
		/// results. C# prefers a method applicable in its normal form over a params method in
		/// expanded form, so TakeTurn(client, id, data, next) binds here rather than to the params
		/// overload with an empty array.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult TakeTurn (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId);

		/// <summary>
		/// This overload adds ParticipantResult values as a Java array. As with FinishMatch, a null
		/// fifth argument resolves to this overload rather than the IList one.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;[Lcom/google/android/gms/games/multiplayer/ParticipantResult;)Lcom/google/android/gms/common/api/PendingResult;", "GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_arrayLcom_google_android_gms_games_multiplayer_ParticipantResult_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult TakeTurn (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId, params ParticipantResult[] results);

		/// <summary>
		/// Same as the overload above, except its signature ends in Ljava/util/List; and the
		/// results are passed to Java as a java.util.List.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("takeTurn", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;[BLjava/lang/String;Ljava/util/List;)Lcom/google/android/gms/common/api/PendingResult;", "GetTakeTurn_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_arrayBLjava_lang_String_Ljava_util_List_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		Android.Gms.Common.Apis.IPendingResult TakeTurn (Android.Gms.Common.Apis.IGoogleApiClient apiClient, string matchId, byte[] matchData, string pendingParticipantId, System.Collections.Generic.IList<ParticipantResult> results);

		[Android.Runtime.RegisterAttribute ("unregisterMatchUpdateListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V", "GetUnregisterMatchUpdateListener_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayerInvoker, GooglePlayServicesLib")]
		void UnregisterMatchUpdateListener (Android.Gms.Common.Apis.IGoogleApiClient apiClient);
	}
}
