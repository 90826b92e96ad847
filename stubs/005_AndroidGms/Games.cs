// Stand-in for the Google Play games types that the binding (005) names but does not hold
// (Android.Gms.Games and its Achievement, LeaderBoard, MultiPlayer, Quest, Request, Snapshot and Event
// parts), and for the games service's Java side: the signed-in player is the local player named by
// the PLAYER_ID / PLAYER_NAME settings, and achievements, scores and the screens asked for are recorded.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Jvm;

namespace Android.Gms.Games
{
    [Register("com/google/android/gms/games/Player", "", "Android.Gms.Games.IPlayerInvoker")]
    public partial interface IPlayer : IJavaObject
    {
        string PlayerId { get; }
        string DisplayName { get; }
    }

    [Register("com/google/android/gms/games/Player", DoNotGenerateAcw = true)]
    internal partial class IPlayerInvoker : Java.Lang.Object, IPlayer
    {
        static readonly IntPtr class_ref = JNIEnv.FindClass("com/google/android/gms/games/Player");
        public IPlayerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public string PlayerId => JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "getPlayerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        public string DisplayName => JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/gms/games/Players", "", "Android.Gms.Games.IPlayersInvoker")]
    public partial interface IPlayers : IJavaObject
    {
        IPlayer GetCurrentPlayer(IGoogleApiClient apiClient);
    }

    [Register("com/google/android/gms/games/Players", DoNotGenerateAcw = true)]
    internal partial class IPlayersInvoker : Java.Lang.Object, IPlayers
    {
        static readonly IntPtr class_ref = JNIEnv.FindClass("com/google/android/gms/games/Players");
        public IPlayersInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public IPlayer GetCurrentPlayer(IGoogleApiClient apiClient) =>
            GetObject<IPlayer>(JNIEnv.CallObjectMethod(Handle, JNIEnv.GetMethodID(class_ref, "getCurrentPlayer", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/games/Player;"), new JValue(apiClient)), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/gms/games/Game", "", "")]
    public partial interface IGame : IJavaObject { }

    [Register("com/google/android/gms/games/GamesMetadata", "", "")]
    public partial interface IGamesMetadata : IJavaObject { }

    [Register("com/google/android/gms/games/Notifications", "", "")]
    public partial interface INotifications : IJavaObject { }

    [Register("com/google/android/gms/games/PlayerEntity", DoNotGenerateAcw = true)]
    public sealed partial class PlayerEntity : Java.Lang.Object
    {
        internal PlayerEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/games/GameEntity", DoNotGenerateAcw = true)]
    public sealed partial class GameEntity : Java.Lang.Object
    {
        internal GameEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>The Java side of the games API: its entry points, and the local player that signs in.</summary>
    [JavaClass("com/google/android/gms/games/Games")]
    public static class PlayGamesStandIn
    {
        /// <summary>The achievements unlocked, by id, in order.</summary>
        public static readonly List<string> Unlocked = new List<string>();
        /// <summary>The scores submitted: leaderboard id and score, in order.</summary>
        public static readonly List<KeyValuePair<string, long>> Scores = new List<KeyValuePair<string, long>>();

        /// <summary>The local player's id and name: the PLAYER_ID and PLAYER_NAME settings, else a local player.</summary>
        public static string PlayerId => Environment.GetEnvironmentVariable("PLAYER_ID") ?? "local-player";
        public static string PlayerName => Environment.GetEnvironmentVariable("PLAYER_NAME") ?? "Local Player";

        [JavaMethod("<clinit>")]
        static void Init(JCls games)
        {
            games.Statics["API"] = Vm.New("com/google/android/gms/common/api/Api").Handle;
            games.Statics["SCOPE_GAMES"] = Vm.New("com/google/android/gms/common/api/Scope", "https://www.googleapis.com/auth/games").Handle;
            // Only the API, the games scope, Players, Achievements and Leaderboards are set here,
            // while the Play services Games class also has static entries such as Events, Quests,
            // Requests, Snapshots and RealTimeMultiplayer.
            games.Statics["Players"] = Vm.New("com/google/android/gms/games/internal/api/PlayersImpl").Handle;
            games.Statics["Achievements"] = Vm.New("com/google/android/gms/games/internal/api/AchievementsImpl").Handle;
            games.Statics["Leaderboards"] = Vm.New("com/google/android/gms/games/internal/api/LeaderboardsImpl").Handle;
        }

        static bool Connected(IntPtr client) => client != IntPtr.Zero && (bool)Vm.Call(Vm.Get(client), "isConnected", "()Z");

        [JavaClass("com/google/android/gms/games/internal/api/PlayersImpl", Interfaces = new[] { "com/google/android/gms/games/Players" })]
        static class Players
        {
            [JavaMethod("getCurrentPlayer")]
            static JObj GetCurrentPlayer(JObj self, IntPtr client)
            {
                if (!Connected(client))
                    return null;
                var player = Vm.New("com/google/android/gms/games/PlayerEntity");
                player.Fields["playerId"] = PlayerId;
                player.Fields["displayName"] = PlayerName;
                return player;
            }
        }

        [JavaClass("com/google/android/gms/games/PlayerEntity", Interfaces = new[] { "com/google/android/gms/games/Player" })]
        static class Player
        {
            [JavaMethod("getPlayerId")] static string GetPlayerId(JObj self) => (string)self.Fields["playerId"];
            [JavaMethod("getDisplayName")] static string GetDisplayName(JObj self) => (string)self.Fields["displayName"];
        }

        /// <summary>
        /// This Java side has only unlock and getAchievementsIntent, while the Play services
        /// Achievements also has increment, reveal, setSteps, load and their Immediate forms, all
        /// declared in IAchievements below.
        /// </summary>
        [JavaClass("com/google/android/gms/games/internal/api/AchievementsImpl", Interfaces = new[] { "com/google/android/gms/games/achievement/Achievements" })]
        static class Achievements
        {
            // The client is ignored, so an unlock is recorded even on a client that was never
            // connected, unlike Play services, which throws IllegalStateException for a client
            // that is not connected.
            [JavaMethod("unlock")] static void Unlock(JObj self, IntPtr client, string id) => Unlocked.Add(id);
            [JavaMethod("getAchievementsIntent")]
            static Intent GetAchievementsIntent(JObj self, IntPtr client) => new Intent("com.google.android.gms.games.VIEW_ACHIEVEMENTS");
        }

        /// <summary>
        /// This Java side has only submitScore and getLeaderboardIntent, while the Play services
        /// Leaderboards also has submitScoreImmediate, loadTopScores, loadPlayerCenteredScores and
        /// loadLeaderboardMetadata.
        /// </summary>
        [JavaClass("com/google/android/gms/games/internal/api/LeaderboardsImpl", Interfaces = new[] { "com/google/android/gms/games/leaderboard/Leaderboards" })]
        static class Leaderboards
        {
            [JavaMethod("submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)V")]
            static void SubmitScore(JObj self, IntPtr client, string leaderboardId, long score) => Scores.Add(new KeyValuePair<string, long>(leaderboardId, score));
            [JavaMethod("getLeaderboardIntent")]
            static Intent GetLeaderboardIntent(JObj self, IntPtr client, string leaderboardId) =>
                new Intent("com.google.android.gms.games.VIEW_LEADERBOARD_SCORES").PutExtra("com.google.android.gms.games.LEADERBOARD_ID", leaderboardId);
        }
    }
}

namespace Android.Gms.Games.Achievement
{
    [Register("com/google/android/gms/games/achievement/Achievements", "", "Android.Gms.Games.Achievement.IAchievementsInvoker")]
    public partial interface IAchievements : IJavaObject
    {
        Intent GetAchievementsIntent(IGoogleApiClient apiClient);
        void Increment(IGoogleApiClient apiClient, string id, int numSteps);
        IPendingResult IncrementImmediate(IGoogleApiClient apiClient, string id, int numSteps);
        IPendingResult Load(IGoogleApiClient apiClient, bool forceReload);
        void Reveal(IGoogleApiClient apiClient, string id);
        IPendingResult RevealImmediate(IGoogleApiClient apiClient, string id);
        void SetSteps(IGoogleApiClient apiClient, string id, int numSteps);
        IPendingResult SetStepsImmediate(IGoogleApiClient apiClient, string id, int numSteps);
        void Unlock(IGoogleApiClient apiClient, string id);
        IPendingResult UnlockImmediate(IGoogleApiClient apiClient, string id);
    }

    public partial interface IUnlockAchievementResult : IResult { }
}

namespace Android.Gms.Games.Event
{
    [Register("com/google/android/gms/games/event/Events", "", "")]
    public partial interface IEvents : IJavaObject { }
}

namespace Android.Gms.Games.LeaderBoard
{
    [Register("com/google/android/gms/games/leaderboard/Leaderboard", "", "")]
    public partial interface ILeaderboard : IJavaObject { }

    [Register("com/google/android/gms/games/leaderboard/LeaderboardScore", "", "")]
    public partial interface ILeaderboardScore : IJavaObject { }

    [Register("com/google/android/gms/games/leaderboard/LeaderboardBuffer", DoNotGenerateAcw = true)]
    public sealed partial class LeaderboardBuffer : Java.Lang.Object
    {
        internal LeaderboardBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/games/leaderboard/LeaderboardScoreBuffer", DoNotGenerateAcw = true)]
    public sealed partial class LeaderboardScoreBuffer : Java.Lang.Object
    {
        internal LeaderboardScoreBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/games/leaderboard/ScoreSubmissionData", DoNotGenerateAcw = true)]
    public sealed partial class ScoreSubmissionData : Java.Lang.Object
    {
        internal ScoreSubmissionData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Games.MultiPlayer
{
    [Register("com/google/android/gms/games/multiplayer/Participatable", "", "")]
    public partial interface IParticipatable : IJavaObject { }

    [Register("com/google/android/gms/games/multiplayer/Participant", "", "")]
    public partial interface IParticipant : IJavaObject { }

    [Register("com/google/android/gms/games/multiplayer/ParticipantResult", DoNotGenerateAcw = true)]
    public sealed partial class ParticipantResult : Java.Lang.Object
    {
        internal ParticipantResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/games/multiplayer/ParticipantEntity", DoNotGenerateAcw = true)]
    public sealed partial class ParticipantEntity : Java.Lang.Object
    {
        internal ParticipantEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/gms/games/multiplayer/InvitationBuffer", DoNotGenerateAcw = true)]
    public sealed partial class InvitationBuffer : Java.Lang.Object
    {
        internal InvitationBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Games.MultiPlayer.RealTime
{
    [Register("com/google/android/gms/games/multiplayer/realtime/RealTimeMultiplayer", "", "")]
    public partial interface IRealTimeMultiplayer : IJavaObject { }

    [Register("com/google/android/gms/games/multiplayer/realtime/RoomEntity", DoNotGenerateAcw = true)]
    public sealed partial class RoomEntity : Java.Lang.Object
    {
        internal RoomEntity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Gms.Games.MultiPlayer.TurnBased
{
    [Register("com/google/android/gms/games/multiplayer/turnbased/OnTurnBasedMatchUpdateReceivedListener", "", "")]
    public partial interface IOnTurnBasedMatchUpdateReceivedListener : IJavaObject { }
}

namespace Android.Gms.Games.Quest
{
    [Register("com/google/android/gms/games/quest/Quests", "", "Android.Gms.Games.Quest.IQuestsInvoker")]
    public partial interface IQuests : IJavaObject
    {
        IPendingResult Accept(IGoogleApiClient apiClient, string questId);
        IPendingResult Claim(IGoogleApiClient apiClient, string questId, string milestoneId);
        Intent GetQuestIntent(IGoogleApiClient apiClient, string questId);
        Intent GetQuestsIntent(IGoogleApiClient apiClient, int[] questSelectors);
        IPendingResult Load(IGoogleApiClient apiClient, int[] questSelectors, int sortOrder, bool forceReload);
        IPendingResult LoadByIds(IGoogleApiClient apiClient, bool forceReload, params string[] questIds);
        void RegisterQuestUpdateListener(IGoogleApiClient apiClient, IQuestUpdateListener listener);
        void UnregisterQuestUpdateListener(IGoogleApiClient apiClient);
    }

    [Register("com/google/android/gms/games/quest/QuestUpdateListener", "", "")]
    public partial interface IQuestUpdateListener : IJavaObject { }
}

namespace Android.Gms.Games.Request
{
    [Register("com/google/android/gms/games/request/Requests", "", "Android.Gms.Games.Request.IRequestsInvoker")]
    public partial interface IRequests : IJavaObject
    {
        IPendingResult AcceptRequest(IGoogleApiClient apiClient, string requestId);
        IPendingResult AcceptRequests(IGoogleApiClient apiClient, IList<string> requestIds);
        IPendingResult DismissRequest(IGoogleApiClient apiClient, string requestId);
        IPendingResult DismissRequests(IGoogleApiClient apiClient, IList<string> requestIds);
        IList<IGameRequest> GetGameRequestsFromBundle(Bundle extras);
        IList<IGameRequest> GetGameRequestsFromInboxResponse(Intent response);
        Intent GetInboxIntent(IGoogleApiClient apiClient);
        int GetMaxLifetimeDays(IGoogleApiClient apiClient);
        int GetMaxPayloadSize(IGoogleApiClient apiClient);
        Intent GetSendIntent(IGoogleApiClient apiClient, int type, byte[] payload, int requestLifetimeDays, Android.Graphics.Bitmap icon, string description);
        IPendingResult LoadRequests(IGoogleApiClient apiClient, int requestDirection, int types, int sortOrder);
        void RegisterRequestListener(IGoogleApiClient apiClient, IOnRequestReceivedListener listener);
        void UnregisterRequestListener(IGoogleApiClient apiClient);
    }

    [Register("com/google/android/gms/games/request/GameRequest", "", "")]
    public partial interface IGameRequest : IJavaObject { }

    [Register("com/google/android/gms/games/request/OnRequestReceivedListener", "", "")]
    public partial interface IOnRequestReceivedListener : IJavaObject { }
}

namespace Android.Gms.Games.Snapshot
{
    [Register("com/google/android/gms/games/snapshot/Snapshots", "", "Android.Gms.Games.Snapshot.ISnapshotsInvoker")]
    public partial interface ISnapshots : IJavaObject
    {
        IPendingResult CommitAndClose(IGoogleApiClient apiClient, ISnapshot snapshot, SnapshotMetadataChange metadataChange);
        IPendingResult Delete(IGoogleApiClient apiClient, ISnapshotMetadata metadata);
        void DiscardAndClose(IGoogleApiClient apiClient, ISnapshot snapshot);
        int GetMaxCoverImageSize(IGoogleApiClient apiClient);
        int GetMaxDataSize(IGoogleApiClient apiClient);
        Intent GetSelectSnapshotIntent(IGoogleApiClient apiClient, string title, bool allowAddButton, bool allowDelete, int maxSnapshots);
        ISnapshotMetadata GetSnapshotFromBundle(Bundle extras);
        IPendingResult Load(IGoogleApiClient apiClient, bool forceReload);
        IPendingResult Open(IGoogleApiClient apiClient, ISnapshotMetadata metadata);
        IPendingResult Open(IGoogleApiClient apiClient, string fileName, bool createIfNotFound);
        IPendingResult ResolveConflict(IGoogleApiClient apiClient, string conflictId, ISnapshot snapshot);
        IPendingResult ResolveConflict(IGoogleApiClient apiClient, string conflictId, string snapshotId, SnapshotMetadataChange metadataChange, Android.Gms.Drive.Contents snapshotContents);
    }

    [Register("com/google/android/gms/games/snapshot/Snapshot", "", "")]
    public partial interface ISnapshot : IJavaObject { }

    [Register("com/google/android/gms/games/snapshot/SnapshotMetadata", "", "")]
    public partial interface ISnapshotMetadata : IJavaObject { }

    [Register("com/google/android/gms/games/snapshot/SnapshotMetadataChange", DoNotGenerateAcw = true)]
    public sealed partial class SnapshotMetadataChange : Java.Lang.Object
    {
        internal SnapshotMetadataChange(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
