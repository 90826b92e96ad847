/*
 * Declares the C# faces of Java interfaces from the Play Games leaderboard and
 * multiplayer-invitation APIs, so managed code can call them on Java objects or implement them for
 * Java to call. Each Register attribute ties a member to a Java name and JNI signature, and names
 * a handler on an Invoker type in the GooglePlayServicesLib assembly that the binding runtime uses
 * to route calls between the two sides. Calls on ILeaderboards and IInvitations all take an
 * IGoogleApiClient and return an Intent, nothing, or an IPendingResult. The result interfaces bind
 * Java types nested in Leaderboards and Invitations (the $ in their registered names) and expose
 * buffers, a score, a leaderboard or submission data. The interfaces are partial, so other
 * declarations can add members to the same types.
 */
namespace Android.Gms.Games.LeaderBoard {
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardVariant", "", "Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker")]
	public partial interface ILeaderboardVariant : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Bound to getCollection with JNI signature "()I", a 32-bit Java int of the same width as
		/// C# int; leaderboardCollection in the ILeaderboards load methods has the same type, so a
		/// value read here can be passed there unchanged.
		/// </summary>
		int Collection {
			[global::Android.Runtime.Register ("getCollection", "()I", "GetGetCollectionHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// "()Ljava/lang/String;" means the Java getter returns a String, which the binding hands
		/// back as a managed string. This display form sits beside the numeric PlayerRank below.
		/// </summary>
		string DisplayPlayerRank {
			[global::Android.Runtime.Register ("getDisplayPlayerRank", "()Ljava/lang/String;", "GetGetDisplayPlayerRankHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Text form of the score; the numeric form is RawPlayerScore, so code that compares or
		/// sorts scores should use that one rather than parse this string.
		/// </summary>
		string DisplayPlayerScore {
			[global::Android.Runtime.Register ("getDisplayPlayerScore", "()Ljava/lang/String;", "GetGetDisplayPlayerScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// "()Z" is a Java boolean, and it is the only boolean member of this interface. Note that
		/// the Java name is hasPlayerInfo, not a get-prefixed getter, yet it is still bound as a
		/// read-only property.
		/// </summary>
		bool HasPlayerInfo {
			[global::Android.Runtime.Register ("hasPlayerInfo", "()Z", "GetHasPlayerInfoHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// "()J" is a 64-bit Java long, so counts above int.MaxValue (2,147,483,647) arrive intact;
		/// casting the result to int would overflow for such counts.
		/// </summary>
		long NumScores {
			[global::Android.Runtime.Register ("getNumScores", "()J", "GetGetNumScoresHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Also a 64-bit long, so a rank of 3,000,000,000 fits here but not in an int variable.
		/// </summary>
		long PlayerRank {
			[global::Android.Runtime.Register ("getPlayerRank", "()J", "GetGetPlayerRankHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Same string type as the scoreTag parameter of the SubmitScore and SubmitScoreImmediate
		/// overloads that take one.
		/// </summary>
		string PlayerScoreTag {
			[global::Android.Runtime.Register ("getPlayerScoreTag", "()Ljava/lang/String;", "GetGetPlayerScoreTagHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// A long, matching the J in the signatures of SubmitScore and SubmitScoreImmediate, so a
		/// raw score can be read here and passed to those methods with no conversion.
		/// </summary>
		long RawPlayerScore {
			[global::Android.Runtime.Register ("getRawPlayerScore", "()J", "GetGetRawPlayerScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// An int, like the span parameter of the load methods. Inside types that implement this
		/// interface, the simple name TimeSpan can clash with System.TimeSpan, so writing
		/// global::System.TimeSpan there keeps the intent clear.
		/// </summary>
		int TimeSpan {
			[global::Android.Runtime.Register ("getTimeSpan", "()I", "GetGetTimeSpanHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")] get;
		}



		[global::Android.Runtime.Register ("iA", "()Ljava/lang/String;", "GetIAHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")]
		string IA ();


		[global::Android.Runtime.Register ("iy", "()Ljava/lang/String;", "GetIyHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")]
		string Iy ();


		[global::Android.Runtime.Register ("iz", "()Ljava/lang/String;", "GetIzHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, GooglePlayServicesLib")]
		string Iz ();

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker")]
	public partial interface ILeaderboards : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Returns an Android Intent directly rather than an IPendingResult, so nothing has to be
		/// awaited; starting the activity it describes is left to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("getAllLeaderboardsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Content.Intent GetAllLeaderboardsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient);


		/// <summary>
		/// Same shape as the previous method plus a leaderboardId string, which the JNI signature
		/// carries as Ljava/lang/String;.
		/// </summary>
		[global::Android.Runtime.Register ("getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Landroid/content/Intent;", "GetGetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId);


		/// <summary>
		/// The signature ends "II", so span comes before leaderboardCollection; both are int, so
		/// swapping them at a call site still compiles and passes the values to the wrong
		/// parameters.
		/// </summary>
		[global::Android.Runtime.Register ("loadCurrentPlayerLeaderboardScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadCurrentPlayerLeaderboardScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection);


		/// <summary>
		/// The two LoadLeaderboardMetadata overloads differ only by the leaderboardId string, and
		/// their JNI signatures ("...;Z)" against "...;Ljava/lang/String;Z)") and handler names
		/// differ accordingly, so each overload maps to its own Java method.
		/// </summary>
		[global::Android.Runtime.Register ("loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, bool forceReload);


		/// <summary>
		/// Takes a leaderboardId ahead of forceReload; the overload above has no id.
		/// </summary>
		[global::Android.Runtime.Register ("loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, bool forceReload);


		/// <summary>
		/// The buffer parameter is the class LeaderboardScoreBuffer, the same type
		/// ILeaderboardsLoadScoresResult.Scores returns, so a buffer from a scores result can be
		/// passed back here. maxResults and pageDirection are both int and must be given in that
		/// order.
		/// </summary>
		[global::Android.Runtime.Register ("loadMoreScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;II)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_IIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadMoreScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer buffer, int maxResults, int pageDirection);


		/// <summary>
		/// Worked example: "(...GoogleApiClient;Ljava/lang/String;III)" maps, in order, to
		/// apiClient, leaderboardId, span, leaderboardCollection and maxResults, with the three I's
		/// being the three ints.
		/// </summary>
		[global::Android.Runtime.Register ("loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults);


		/// <summary>
		/// Same as the previous overload with a trailing Z for forceReload, which makes this
		/// signature end in IIIZ and gives it a distinct handler name.
		/// </summary>
		[global::Android.Runtime.Register ("loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload);


		/// <summary>
		/// Parameters and JNI signature match LoadPlayerCenteredScores exactly; only the Java
		/// method name differs, so the two calls cannot be told apart by argument types at a call
		/// site.
		/// </summary>
		[global::Android.Runtime.Register ("loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadTopScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults);


		/// <summary>
		/// The forceReload form of LoadTopScores, mirroring the LoadPlayerCenteredScores pair
		/// above.
		/// </summary>
		[global::Android.Runtime.Register ("loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadTopScores (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload);


		/// <summary>
		/// The signature ends in V, so the Java method returns void and this overload gives the
		/// caller no result to observe; the SubmitScoreImmediate overloads are the ones that return
		/// an IPendingResult.
		/// </summary>
		[global::Android.Runtime.Register ("submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)V", "GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		void SubmitScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score);


		/// <summary>
		/// Adds a scoreTag string after the long score, matching the "JLjava/lang/String;" end of
		/// the signature.
		/// </summary>
		[global::Android.Runtime.Register ("submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)V", "GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		void SubmitScore (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score, string scoreTag);


		/// <summary>
		/// Same arguments as the SubmitScore overload without a tag, but returns an IPendingResult
		/// instead of void.
		/// </summary>
		[global::Android.Runtime.Register ("submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)Lcom/google/android/gms/common/api/PendingResult;", "GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score);


		/// <summary>
		/// Tagged form of SubmitScoreImmediate; its JNI signature differs from the untagged one
		/// only by the trailing String.
		/// </summary>
		[global::Android.Runtime.Register ("submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, string leaderboardId, long score, string scoreTag);

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$LeaderboardMetadataResult", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsLeaderboardMetadataResultInvoker")]
	public partial interface ILeaderboardsLeaderboardMetadataResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// This result type extends IReleasable along with IResult; the LeaderboardBuffer it
		/// returns is a class type rather than a bound interface.
		/// </summary>
		global::Android.Gms.Games.LeaderBoard.LeaderboardBuffer Leaderboards {
			[global::Android.Runtime.Register ("getLeaderboards", "()Lcom/google/android/gms/games/leaderboard/LeaderboardBuffer;", "GetGetLeaderboardsHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLeaderboardMetadataResultInvoker, GooglePlayServicesLib")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$LoadPlayerScoreResult", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsLoadPlayerScoreResultInvoker")]
	public partial interface ILeaderboardsLoadPlayerScoreResult : global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Unlike the metadata, scores and submit results in this file, this result type does not
		/// extend IReleasable, so no release call is declared on it here; it carries a single
		/// ILeaderboardScore rather than a buffer.
		/// </summary>
		global::Android.Gms.Games.LeaderBoard.ILeaderboardScore Score {
			[global::Android.Runtime.Register ("getScore", "()Lcom/google/android/gms/games/leaderboard/LeaderboardScore;", "GetGetScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLoadPlayerScoreResultInvoker, GooglePlayServicesLib")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$LoadScoresResult", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker")]
	public partial interface ILeaderboardsLoadScoresResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The scores result exposes two things: the ILeaderboard below and the score buffer, the
		/// latter being the type that LoadMoreScores accepts.
		/// </summary>
		global::Android.Gms.Games.LeaderBoard.ILeaderboard Leaderboard {
			[global::Android.Runtime.Register ("getLeaderboard", "()Lcom/google/android/gms/games/leaderboard/Leaderboard;", "GetGetLeaderboardHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Returns LeaderboardScoreBuffer, the class taken by the buffer parameter of
		/// LoadMoreScores.
		/// </summary>
		global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer Scores {
			[global::Android.Runtime.Register ("getScores", "()Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;", "GetGetScoresHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsLoadScoresResultInvoker, GooglePlayServicesLib")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards$SubmitScoreResult", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsSubmitScoreResultInvoker")]
	public partial interface ILeaderboardsSubmitScoreResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Returns ScoreSubmissionData, a class type; the result also extends IReleasable like the
		/// metadata and scores results.
		/// </summary>
		global::Android.Gms.Games.LeaderBoard.ScoreSubmissionData ScoreData {
			[global::Android.Runtime.Register ("getScoreData", "()Lcom/google/android/gms/games/leaderboard/ScoreSubmissionData;", "GetGetScoreDataHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsSubmitScoreResultInvoker, GooglePlayServicesLib")] get;
		}

	}
}

namespace Android.Gms.Games.MultiPlayer {
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/Invitation", "", "Android.Gms.Games.MultiPlayer.IInvitationInvoker")]
	public partial interface IInvitation : global::Android.OS.IParcelable, global::Android.Gms.Common.Data.IFreezable, global::Android.Gms.Games.MultiPlayer.IParticipatable, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// IInvitation extends IParcelable, IFreezable and IParticipatable, so an instance can be
		/// used wherever any of those interfaces is expected. This count is an int read through
		/// "()I".
		/// </summary>
		int AvailableAutoMatchSlots {
			[global::Android.Runtime.Register ("getAvailableAutoMatchSlots", "()I", "GetGetAvailableAutoMatchSlotsHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// A 64-bit long read through "()J"; its unit is not declared here.
		/// </summary>
		long CreationTimestamp {
			[global::Android.Runtime.Register ("getCreationTimestamp", "()J", "GetGetCreationTimestampHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Returns the bound IGame interface rather than a class, so the runtime wraps the Java
		/// object through that interface's invoker.
		/// </summary>
		global::Android.Gms.Games.IGame Game {
			[global::Android.Runtime.Register ("getGame", "()Lcom/google/android/gms/games/Game;", "GetGetGameHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// A string, the same type as the invitationId passed to
		/// IOnInvitationReceivedListener.OnInvitationRemoved, so a listener can key the invitations
		/// it holds by this value and drop the matching one on removal.
		/// </summary>
		string InvitationId {
			[global::Android.Runtime.Register ("getInvitationId", "()Ljava/lang/String;", "GetGetInvitationIdHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Plain int codes; their meaning is not declared in this interface.
		/// </summary>
		int InvitationType {
			[global::Android.Runtime.Register ("getInvitationType", "()I", "GetGetInvitationTypeHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Returns the IParticipant interface type.
		/// </summary>
		global::Android.Gms.Games.MultiPlayer.IParticipant Inviter {
			[global::Android.Runtime.Register ("getInviter", "()Lcom/google/android/gms/games/multiplayer/Participant;", "GetGetInviterHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}


		/// <summary>
		/// Another int read through "()I", like InvitationType.
		/// </summary>
		int Variant {
			[global::Android.Runtime.Register ("getVariant", "()I", "GetGetVariantHandler:Android.Gms.Games.MultiPlayer.IInvitationInvoker, GooglePlayServicesLib")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/Invitations", "", "Android.Gms.Games.MultiPlayer.IInvitationsInvoker")]
	public partial interface IInvitations : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Returns an Intent directly, like the leaderboard intent methods, with the client as its
		/// only argument.
		/// </summary>
		[global::Android.Runtime.Register ("getInvitationInboxIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetInvitationInboxIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.IInvitationsInvoker, GooglePlayServicesLib")]
		global::Android.Content.Intent GetInvitationInboxIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient);


		/// <summary>
		/// Overload without sortOrder; its signature ends right after GoogleApiClient.
		/// </summary>
		[global::Android.Runtime.Register ("loadInvitations", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadInvitations_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.IInvitationsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadInvitations (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient);


		[global::Android.Runtime.Register ("loadInvitations", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadInvitations_Lcom_google_android_gms_common_api_GoogleApiClient_IHandler:Android.Gms.Games.MultiPlayer.IInvitationsInvoker, GooglePlayServicesLib")]
		global::Android.Gms.Common.Apis.IPendingResult LoadInvitations (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int sortOrder);


		/// <summary>
		/// Registers an IOnInvitationReceivedListener against a client; the implementing object
		/// must be a Java-visible object, since IOnInvitationReceivedListener extends IJavaObject.
		/// </summary>
		[global::Android.Runtime.Register ("registerInvitationListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/multiplayer/OnInvitationReceivedListener;)V", "GetRegisterInvitationListener_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_multiplayer_OnInvitationReceivedListener_Handler:Android.Gms.Games.MultiPlayer.IInvitationsInvoker, GooglePlayServicesLib")]
		void RegisterInvitationListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Gms.Games.MultiPlayer.IOnInvitationReceivedListener listener);


		/// <summary>
		/// Takes only the client and no listener, so this call names the registration by client
		/// alone.
		/// </summary>
		[global::Android.Runtime.Register ("unregisterInvitationListener", "(Lcom/google/android/gms/common/api/GoogleApiClient;)V", "GetUnregisterInvitationListener_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.MultiPlayer.IInvitationsInvoker, GooglePlayServicesLib")]
		void UnregisterInvitationListener (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient);

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/Invitations$LoadInvitationsResult", "", "Android.Gms.Games.MultiPlayer.IInvitationsLoadInvitationsResultInvoker")]
	public partial interface IInvitationsLoadInvitationsResult : global::Android.Gms.Common.Apis.IReleasable, global::Android.Gms.Common.Apis.IResult, global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Returns InvitationBuffer; the result extends IReleasable like the leaderboard buffer
		/// results.
		/// </summary>
		global::Android.Gms.Games.MultiPlayer.InvitationBuffer Invitations {
			[global::Android.Runtime.Register ("getInvitations", "()Lcom/google/android/gms/games/multiplayer/InvitationBuffer;", "GetGetInvitationsHandler:Android.Gms.Games.MultiPlayer.IInvitationsLoadInvitationsResultInvoker, GooglePlayServicesLib")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/OnInvitationReceivedListener", "", "Android.Gms.Games.MultiPlayer.IOnInvitationReceivedListenerInvoker")]
	public partial interface IOnInvitationReceivedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Implemented by managed code for Java to call; the connector names the handler on
		/// IOnInvitationReceivedListenerInvoker that forwards the Java call to this method with the
		/// invitation wrapped as IInvitation.
		/// </summary>
		[global::Android.Runtime.Register ("onInvitationReceived", "(Lcom/google/android/gms/games/multiplayer/Invitation;)V", "GetOnInvitationReceived_Lcom_google_android_gms_games_multiplayer_Invitation_Handler:Android.Gms.Games.MultiPlayer.IOnInvitationReceivedListenerInvoker, GooglePlayServicesLib")]
		void OnInvitationReceived (global::Android.Gms.Games.MultiPlayer.IInvitation invitation);


		/// <summary>
		/// Receives only the id string, not an IInvitation, so matching it to a stored invitation
		/// has to go through InvitationId.
		/// </summary>
		[global::Android.Runtime.Register ("onInvitationRemoved", "(Ljava/lang/String;)V", "GetOnInvitationRemoved_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.IOnInvitationReceivedListenerInvoker, GooglePlayServicesLib")]
		void OnInvitationRemoved (string invitationId);

	}
}
