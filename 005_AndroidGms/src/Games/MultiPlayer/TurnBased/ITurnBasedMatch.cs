/*
 * Exposes a turn-based match object from the Java games library to managed code as a read-only
 * view, because every member here is a getter or a query and none of them changes the match. Each
 * member's RegisterAttribute pairs the managed name with the Java method name and its JNI
 * signature. It also names a handler on ITurnBasedMatchInvoker in the GooglePlayServicesLib
 * assembly, which Java calls when a managed class implements this interface. Since the type is
 * also IParcelable and IFreezable, a match can be written to a Parcel or frozen like other game
 * data objects.
 */
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	/// <summary>
	/// The third argument names ITurnBasedMatchInvoker, the type the runtime uses to wrap a Java
	/// TurnBasedMatch that is handed back to managed code as this interface.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch", "", "Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker")]
	public interface ITurnBasedMatch : Android.OS.IParcelable, Android.Gms.Common.Data.IFreezable, IParticipatable, Android.Runtime.IJavaObject, System.IDisposable {
		/// <summary>
		/// The signature ()Landroid/os/Bundle; marks a no-argument Java getter, and the Bundle
		/// reaches managed code as the Android.OS.Bundle wrapper.
		/// </summary>
		Android.OS.Bundle AutoMatchCriteria {
			[Android.Runtime.RegisterAttribute ("getAutoMatchCriteria", "()Landroid/os/Bundle;", "GetGetAutoMatchCriteriaHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		int AvailableAutoMatchSlots {
			[Android.Runtime.RegisterAttribute ("getAvailableAutoMatchSlots", "()I", "GetGetAvailableAutoMatchSlotsHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// In a JNI signature J is a Java long, so CreationTimestamp and LastUpdatedTimestamp
		/// arrive as 64-bit values. Their unit is set by the Java side.
		/// </summary>
		long CreationTimestamp {
			[Android.Runtime.RegisterAttribute ("getCreationTimestamp", "()J", "GetGetCreationTimestampHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string CreatorId {
			[Android.Runtime.RegisterAttribute ("getCreatorId", "()Ljava/lang/String;", "GetGetCreatorIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string Description {
			[Android.Runtime.RegisterAttribute ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// DescriptionParticipant returns the participant object, while DescriptionParticipantId
		/// below returns only its id string. Each is a separate call into Java.
		/// </summary>
		IParticipant DescriptionParticipant {
			[Android.Runtime.RegisterAttribute ("getDescriptionParticipant", "()Lcom/google/android/gms/games/multiplayer/Participant;", "GetGetDescriptionParticipantHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string DescriptionParticipantId {
			[Android.Runtime.RegisterAttribute ("getDescriptionParticipantId", "()Ljava/lang/String;", "GetGetDescriptionParticipantIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		IGame Game {
			[Android.Runtime.RegisterAttribute ("getGame", "()Lcom/google/android/gms/games/Game;", "GetGetGameHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// The Z in ()Z is a Java boolean, which maps to a C# bool.
		/// </summary>
		bool IsLocallyModified {
			[Android.Runtime.RegisterAttribute ("isLocallyModified", "()Z", "GetIsLocallyModifiedHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		long LastUpdatedTimestamp {
			[Android.Runtime.RegisterAttribute ("getLastUpdatedTimestamp", "()J", "GetGetLastUpdatedTimestampHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string LastUpdaterId {
			[Android.Runtime.RegisterAttribute ("getLastUpdaterId", "()Ljava/lang/String;", "GetGetLastUpdaterIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string MatchId {
			[Android.Runtime.RegisterAttribute ("getMatchId", "()Ljava/lang/String;", "GetGetMatchIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		int MatchNumber {
			[Android.Runtime.RegisterAttribute ("getMatchNumber", "()I", "GetGetMatchNumberHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// As its signature shows, the Java getter is declared to return java.util.ArrayList, and
		/// the binding surfaces it as an IList&lt;string&gt; of participant ids.
		/// </summary>
		System.Collections.Generic.IList<string> ParticipantIds {
			[Android.Runtime.RegisterAttribute ("getParticipantIds", "()Ljava/util/ArrayList;", "GetGetParticipantIdsHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string PendingParticipantId {
			[Android.Runtime.RegisterAttribute ("getPendingParticipantId", "()Ljava/lang/String;", "GetGetPendingParticipantIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		string RematchId {
			[Android.Runtime.RegisterAttribute ("getRematchId", "()Ljava/lang/String;", "GetGetRematchIdHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// Status, TurnStatus, Variant and Version are bound as plain ints with no enum, so their
		/// values keep whatever meaning the Java library gives them.
		/// </summary>
		int Status {
			[Android.Runtime.RegisterAttribute ("getStatus", "()I", "GetGetStatusHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		int TurnStatus {
			[Android.Runtime.RegisterAttribute ("getTurnStatus", "()I", "GetGetTurnStatusHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		int Variant {
			[Android.Runtime.RegisterAttribute ("getVariant", "()I", "GetGetVariantHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}
		int Version {
			[Android.Runtime.RegisterAttribute ("getVersion", "()I", "GetGetVersionHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// CanRematch is bound as a method rather than a property, but ()Z still makes it a
		/// no-argument boolean query.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("canRematch", "()Z", "GetCanRematchHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		bool CanRematch ();

		/// <summary>
		/// ()[B returns a Java byte array, which is seen here as byte[]. GetPreviousMatchData below
		/// has the same shape.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getData", "()[B", "GetGetDataHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		byte[] GetData ();

		/// <summary>
		/// This method shares the Java name getDescription with the Description property, and only
		/// the JNI signatures tell them apart. This one takes a CharArrayBuffer and returns void
		/// (V), so it writes into the caller's buffer instead of returning a string.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getDescription", "(Landroid/database/CharArrayBuffer;)V", "GetGetDescription_Landroid_database_CharArrayBuffer_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		void GetDescription (Android.Database.CharArrayBuffer dataOut);

		[Android.Runtime.RegisterAttribute ("getParticipant", "(Ljava/lang/String;)Lcom/google/android/gms/games/multiplayer/Participant;", "GetGetParticipant_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		IParticipant GetParticipant (string participantId);

		/// <summary>
		/// Takes a player id and returns a participant id, both as strings. By contrast,
		/// GetParticipant above and GetParticipantStatus below take a participant id.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getParticipantId", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetParticipantId_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		string GetParticipantId (string playerId);

		/// <summary>
		/// Returns a raw int status for the given participant id, and as with Status, no enum is
		/// bound.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getParticipantStatus", "(Ljava/lang/String;)I", "GetGetParticipantStatus_Ljava_lang_String_Handler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		int GetParticipantStatus (string participantId);

		[Android.Runtime.RegisterAttribute ("getPreviousMatchData", "()[B", "GetGetPreviousMatchDataHandler:Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatchInvoker, GooglePlayServicesLib")]
		byte[] GetPreviousMatchData ();
	}
}
