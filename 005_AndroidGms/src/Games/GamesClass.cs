/*
 * Gives C# code access to the static fields and static methods of the Java class
 * com/google/android/gms/games/Games through JNI, plus wrappers for three of its nested Java
 * classes. Each static property looks up its Java field ID on first use and caches it in a static
 * IntPtr. Reads wrap the returned local reference in a managed object, and writes pass a temporary
 * local reference that is then deleted. Static methods follow the same pattern with cached method
 * IDs and a JValue argument array. Every member finds its Java class through its own class_ref,
 * whose handle is cached in java_class_handle. SignOutImpl adds native callbacks so that Java
 * calls to c and d can reach C# overrides.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Android.Gms.Games {
	[global::Android.Runtime.Register ("com/google/android/gms/games/Games", DoNotGenerateAcw=true)]
	public sealed partial class GamesClass : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI field ID of the Java static field API. IntPtr.Zero means it has not been
		/// looked up yet; the getter or setter fills it on first use so later accesses skip the
		/// lookup. There is no lock, so concurrent first accesses may each do the lookup and store
		/// the result.
		/// </summary>
		static IntPtr API_jfieldId;

		/// <summary>
		/// Reads and writes the Java static field API, typed com/google/android/gms/common/api/Api,
		/// instead of keeping a managed copy. A value set from Java is therefore seen here, and a
		/// value set here is seen by Java.
		/// </summary>
		[global::Android.Runtime.Register ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			get {
				// The name and type signature given here must match the Java field exactly. A
				// mismatch makes the lookup fail at the first access at run time, not at build
				// time.
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// GetStaticObjectField returns a JNI local reference, or IntPtr.Zero when the Java
				// field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which releases it after
				// finding or creating the managed wrapper; a zero handle gives null. Unreleased
				// local references would pile up in the thread's local reference table if this
				// getter ran in a loop.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning writes through to the static Java field, so the new value is what every
			// Java and C# reader of the field sees next.
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// Makes a fresh local reference to the managed value's Java object; a null value
				// gives IntPtr.Zero, which stores null in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				// Once stored, the Java field holds its own reference to the object, so the
				// temporary local reference is deleted here. Without this, each assignment would
				// leave one local reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Achievements and the properties after it repeat Api's steps: lazy field ID lookup, read
		/// through GetStaticObjectField, write through SetStaticField. Each keeps its own cached ID
		/// and its own Java type signature.
		/// </summary>
		static IntPtr Achievements_jfieldId;

		[global::Android.Runtime.Register ("Achievements")]
		public static global::Android.Gms.Games.Achievement.IAchievements Achievements {
			get {
				if (Achievements_jfieldId == IntPtr.Zero)
					Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Lcom/google/android/gms/games/achievement/Achievements;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Achievements_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Achievements_jfieldId == IntPtr.Zero)
					Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Lcom/google/android/gms/games/achievement/Achievements;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Achievements_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Because this is a C# const, its value is compiled into calling assemblies and is never
		/// read from the Java field EXTRA_PLAYER_IDS at run time.
		/// </summary>
		[global::Android.Runtime.Register ("EXTRA_PLAYER_IDS")]
		public const string ExtraPlayerIds = "players";
		static IntPtr Events_jfieldId;

		[global::Android.Runtime.Register ("Events")]
		public static global::Android.Gms.Games.Event.IEvents Events {
			get {
				if (Events_jfieldId == IntPtr.Zero)
					Events_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Events", "Lcom/google/android/gms/games/event/Events;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Events_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Event.IEvents> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Events_jfieldId == IntPtr.Zero)
					Events_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Events", "Lcom/google/android/gms/games/event/Events;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Events_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr GamesMetadata_jfieldId;

		[global::Android.Runtime.Register ("GamesMetadata")]
		public static global::Android.Gms.Games.IGamesMetadata GamesMetadata {
			get {
				if (GamesMetadata_jfieldId == IntPtr.Zero)
					GamesMetadata_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GamesMetadata", "Lcom/google/android/gms/games/GamesMetadata;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GamesMetadata_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IGamesMetadata> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GamesMetadata_jfieldId == IntPtr.Zero)
					GamesMetadata_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GamesMetadata", "Lcom/google/android/gms/games/GamesMetadata;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GamesMetadata_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Invitations_jfieldId;

		[global::Android.Runtime.Register ("Invitations")]
		public static global::Android.Gms.Games.MultiPlayer.IInvitations Invitations {
			get {
				if (Invitations_jfieldId == IntPtr.Zero)
					Invitations_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Invitations", "Lcom/google/android/gms/games/multiplayer/Invitations;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Invitations_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.IInvitations> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Invitations_jfieldId == IntPtr.Zero)
					Invitations_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Invitations", "Lcom/google/android/gms/games/multiplayer/Invitations;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Invitations_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Leaderboards_jfieldId;

		[global::Android.Runtime.Register ("Leaderboards")]
		public static global::Android.Gms.Games.LeaderBoard.ILeaderboards Leaderboards {
			get {
				if (Leaderboards_jfieldId == IntPtr.Zero)
					Leaderboards_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Leaderboards", "Lcom/google/android/gms/games/leaderboard/Leaderboards;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Leaderboards_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.LeaderBoard.ILeaderboards> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Leaderboards_jfieldId == IntPtr.Zero)
					Leaderboards_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Leaderboards", "Lcom/google/android/gms/games/leaderboard/Leaderboards;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Leaderboards_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Mf reads and writes the Java static field MF, whose signature is
		/// com/google/android/gms/common/api/Scope, the same type as ScopeGames.
		/// </summary>
		static IntPtr MF_jfieldId;

		[global::Android.Runtime.Register ("MF")]
		public static global::Android.Gms.Common.Apis.Scope Mf {
			get {
				if (MF_jfieldId == IntPtr.Zero)
					MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MF", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MF_jfieldId == IntPtr.Zero)
					MF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MF", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Mg reads and writes the Java static field MG. It has the same Api signature as the API
		/// field but is a separate field with its own cached ID, so the two are read and set
		/// independently.
		/// </summary>
		static IntPtr MG_jfieldId;

		[global::Android.Runtime.Register ("MG")]
		public static global::Android.Gms.Common.Apis.Api Mg {
			get {
				if (MG_jfieldId == IntPtr.Zero)
					MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MG", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MG_jfieldId == IntPtr.Zero)
					MG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MG", "Lcom/google/android/gms/common/api/Api;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Notifications_jfieldId;

		[global::Android.Runtime.Register ("Notifications")]
		public static global::Android.Gms.Games.INotifications Notifications {
			get {
				if (Notifications_jfieldId == IntPtr.Zero)
					Notifications_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notifications", "Lcom/google/android/gms/games/Notifications;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Notifications_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.INotifications> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Notifications_jfieldId == IntPtr.Zero)
					Notifications_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notifications", "Lcom/google/android/gms/games/Notifications;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Notifications_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Players_jfieldId;

		[global::Android.Runtime.Register ("Players")]
		public static global::Android.Gms.Games.IPlayers Players {
			get {
				if (Players_jfieldId == IntPtr.Zero)
					Players_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Players", "Lcom/google/android/gms/games/Players;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Players_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.IPlayers> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Players_jfieldId == IntPtr.Zero)
					Players_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Players", "Lcom/google/android/gms/games/Players;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Players_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Quests_jfieldId;

		[global::Android.Runtime.Register ("Quests")]
		public static global::Android.Gms.Games.Quest.IQuests Quests {
			get {
				if (Quests_jfieldId == IntPtr.Zero)
					Quests_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Quests", "Lcom/google/android/gms/games/quest/Quests;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Quests_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Quest.IQuests> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Quests_jfieldId == IntPtr.Zero)
					Quests_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Quests", "Lcom/google/android/gms/games/quest/Quests;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Quests_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr RealTimeMultiplayer_jfieldId;

		[global::Android.Runtime.Register ("RealTimeMultiplayer")]
		public static global::Android.Gms.Games.MultiPlayer.RealTime.IRealTimeMultiplayer RealTimeMultiplayer {
			get {
				if (RealTimeMultiplayer_jfieldId == IntPtr.Zero)
					RealTimeMultiplayer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RealTimeMultiplayer", "Lcom/google/android/gms/games/multiplayer/realtime/RealTimeMultiplayer;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RealTimeMultiplayer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.RealTime.IRealTimeMultiplayer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (RealTimeMultiplayer_jfieldId == IntPtr.Zero)
					RealTimeMultiplayer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RealTimeMultiplayer", "Lcom/google/android/gms/games/multiplayer/realtime/RealTimeMultiplayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, RealTimeMultiplayer_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Requests_jfieldId;

		[global::Android.Runtime.Register ("Requests")]
		public static global::Android.Gms.Games.Request.IRequests Requests {
			get {
				if (Requests_jfieldId == IntPtr.Zero)
					Requests_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Requests", "Lcom/google/android/gms/games/request/Requests;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Requests_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Request.IRequests> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Requests_jfieldId == IntPtr.Zero)
					Requests_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Requests", "Lcom/google/android/gms/games/request/Requests;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Requests_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Register attribute records the Java name SCOPE_GAMES for the C# property ScopeGames.
		/// The lookup itself uses the string passed to GetStaticFieldID, so both must name the same
		/// field.
		/// </summary>
		static IntPtr SCOPE_GAMES_jfieldId;

		[global::Android.Runtime.Register ("SCOPE_GAMES")]
		public static global::Android.Gms.Common.Apis.Scope ScopeGames {
			get {
				if (SCOPE_GAMES_jfieldId == IntPtr.Zero)
					SCOPE_GAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_GAMES", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCOPE_GAMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SCOPE_GAMES_jfieldId == IntPtr.Zero)
					SCOPE_GAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_GAMES", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SCOPE_GAMES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr Snapshots_jfieldId;

		[global::Android.Runtime.Register ("Snapshots")]
		public static global::Android.Gms.Games.Snapshot.ISnapshots Snapshots {
			get {
				if (Snapshots_jfieldId == IntPtr.Zero)
					Snapshots_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Snapshots", "Lcom/google/android/gms/games/snapshot/Snapshots;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Snapshots_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Snapshot.ISnapshots> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Snapshots_jfieldId == IntPtr.Zero)
					Snapshots_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Snapshots", "Lcom/google/android/gms/games/snapshot/Snapshots;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Snapshots_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr TurnBasedMultiplayer_jfieldId;

		[global::Android.Runtime.Register ("TurnBasedMultiplayer")]
		public static global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer TurnBasedMultiplayer {
			get {
				if (TurnBasedMultiplayer_jfieldId == IntPtr.Zero)
					TurnBasedMultiplayer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TurnBasedMultiplayer", "Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TurnBasedMultiplayer_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMultiplayer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TurnBasedMultiplayer_jfieldId == IntPtr.Zero)
					TurnBasedMultiplayer_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TurnBasedMultiplayer", "Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMultiplayer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TurnBasedMultiplayer_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the Java class reference behind class_ref; IntPtr.Zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref handle looks the class up on first use, stores the handle in
		/// java_class_handle and returns that cached handle afterwards. Every field ID and method
		/// ID in GamesClass is resolved against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/Games", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object machinery which Java class
		/// and managed type this wrapper stands for. SignOutImpl.C and D show how the pair picks
		/// virtual or nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GamesClass); }
		}

		/// <summary>
		/// The only constructor is internal and just wraps an existing Java reference, so C#
		/// callers cannot create a Games object themselves and use the static members instead.
		/// </summary>
		internal GamesClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the static Java method getAppId; filled on the first call.
		/// </summary>
		static IntPtr id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_;

		[global::Android.Runtime.Register ("getAppId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "")]
		public static unsafe string GetAppId (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			// The method is static in Java, so the ID comes from GetStaticMethodID and the call
			// goes through class_ref, not through an instance handle.
			if (id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getAppId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;");
			// Arguments travel in a JValue array whose count and order must match the JNI
			// signature; here there is one slot, holding apiClient's Java handle.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (apiClient);
			// CallStaticObjectMethod returns a local reference to a Java String. GetString copies
			// it into a managed string and, with TransferLocalRef, releases the reference; a null
			// Java result comes back as null.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_;

		[global::Android.Runtime.Register ("getCurrentAccountName", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentAccountName (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			// Same call shape as GetAppId: one GoogleApiClient goes in, and a Java String comes
			// out converted to a managed string.
			if (id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentAccountName", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (apiClient);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_;

		[global::Android.Runtime.Register ("getSdkVariant", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I", "")]
		public static unsafe int GetSdkVariant (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getSdkVariant", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (apiClient);
			// The Java method returns a primitive int (signature ending in I), so
			// CallStaticIntMethod gives the value directly and there is no reference to release.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_, __args);
			return __ret;
		}

		static IntPtr id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;

		[global::Android.Runtime.Register ("getSettingsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetSettingsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getSettingsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (apiClient);
			// The returned local reference is wrapped as an Android Intent, and TransferLocalRef
			// moves ownership of the reference into that wrapper.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I;

		[global::Android.Runtime.Register ("setGravityForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "")]
		public static unsafe void SetGravityForPopups (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, int gravity)
		{
			if (id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetStaticMethodID (class_ref, "setGravityForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			// Two slots in signature order: index 0 is the client and index 1 the int gravity.
			// Swapping them would not match the (GoogleApiClient;I) signature the method ID was
			// looked up with.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (gravity);
			// The Java method returns void (V), so there is nothing to wrap or release afterwards.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I, __args);
		}

		static IntPtr id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_;

		[global::Android.Runtime.Register ("setViewForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/view/View;)V", "")]
		public static unsafe void SetViewForPopups (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient, global::Android.Views.View gamesContentView)
		{
			if (id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_ == IntPtr.Zero)
				id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "setViewForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/view/View;)V");
			// The client goes in slot 0 and the View in slot 1, matching the
			// (GoogleApiClient;View) signature.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (gamesContentView);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_, __args);
		}

		static IntPtr id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_;

		[global::Android.Runtime.Register ("signOut", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public static unsafe global::Android.Gms.Common.Apis.IPendingResult SignOut (global::Android.Gms.Common.Apis.IGoogleApiClient apiClient)
		{
			if (id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "signOut", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (apiClient);
			// The Java PendingResult is wrapped as IPendingResult, and the wrapper takes the local
			// reference. The method returns as soon as Java hands that object back.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$BaseGamesApiMethodImpl", DoNotGenerateAcw=true)]
		public abstract partial class BaseGamesApiMethodImpl : global::Java.Lang.Object {
			/// <summary>
			/// The new modifier hides the outer class's java_class_handle and class_ref, so this
			/// nested type caches and resolves its own Java class, Games$BaseGamesApiMethodImpl,
			/// rather than Games.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/games/Games$BaseGamesApiMethodImpl", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BaseGamesApiMethodImpl); }
			}

			/// <summary>
			/// Wraps a Java object that already exists; subclasses and
			/// BaseGamesApiMethodImplInvoker pass their handle through here.
			/// </summary>
			protected BaseGamesApiMethodImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java no-argument constructor &lt;init&gt;()V.
			/// </summary>
			static IntPtr id_ctor;
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public BaseGamesApiMethodImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already non-zero when this managed object is being attached to a Java
				// instance that exists already. In that case no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java instance is made from the Java type
					// registered for GetType(), so Java calls on it can reach the subclass's
					// overrides. StartCreateInstance allocates the object, and
					// FinishCreateInstance runs the ()V constructor on it.
					if (GetType () != typeof (BaseGamesApiMethodImpl)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}

		/// <summary>
		/// A concrete subclass the runtime can instantiate when it must wrap a Java object whose
		/// declared managed type is the abstract BaseGamesApiMethodImpl.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$BaseGamesApiMethodImpl", DoNotGenerateAcw=true)]
		internal class BaseGamesApiMethodImplInvoker : BaseGamesApiMethodImpl {
			public BaseGamesApiMethodImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
			/// instances.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BaseGamesApiMethodImplInvoker); }
			}

		}

		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$GamesOptions", DoNotGenerateAcw=true)]
		public sealed partial class GamesOptions : global::Java.Lang.Object, global::Android.Gms.Common.Apis.Api.IApiOptionsOptional, global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions, global::Android.Gms.Common.Apis.Api.IApiOptionsNotRequiredOptions, global::Android.Gms.Common.Apis.Api.IApiOptions {
			/// <summary>
			/// GamesOptions resolves its own Java class, Games$GamesOptions. Because it implements
			/// the Api option interfaces, an instance can be passed wherever those option types are
			/// expected.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/games/Games$GamesOptions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GamesOptions); }
			}

			/// <summary>
			/// There is no public constructor; instances come from Java, for example from
			/// Builder.Build.
			/// </summary>
			internal GamesOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_builder;
			[global::Android.Runtime.Register ("builder", "()Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
			public static unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder InvokeBuilder ()
			{
				// Static Java method builder with no arguments, so CallStaticObjectMethod is
				// called without an argument array.
				if (id_builder == IntPtr.Zero)
					id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
				// The Java Builder returned by builder() is wrapped with TransferLocalRef, so the
				// wrapper owns and releases the local reference.
				global::Android.Gms.Games.GamesClass.GamesOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			[global::Android.Runtime.Register ("com/google/android/gms/games/Games$GamesOptions$Builder", DoNotGenerateAcw=true)]
			public sealed partial class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Builder also hides the outer class_ref and caches the handle of
				/// Games$GamesOptions$Builder separately from GamesOptions and Games.
				/// </summary>
				internal new static IntPtr java_class_handle;
				internal new static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/android/gms/games/Games$GamesOptions$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				/// <summary>
				/// Internal, so a Builder is obtained through GamesOptions.InvokeBuilder, not
				/// constructed in C#.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static IntPtr id_build;
				[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/games/Games$GamesOptions;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions Build ()
				{
					// Instance method: the ID comes from GetMethodID, and the call goes through
					// this wrapper's Handle, not class_ref.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/games/Games$GamesOptions;");
					// The class is sealed, so there is no ThresholdType check and the call is
					// always an ordinary virtual Java call.
					global::Android.Gms.Games.GamesClass.GamesOptions __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

				static IntPtr id_setSdkVariant_I;

				[global::Android.Runtime.Register ("setSdkVariant", "(I)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetSdkVariant (int variant)
				{
					if (id_setSdkVariant_I == IntPtr.Zero)
						id_setSdkVariant_I = JNIEnv.GetMethodID (class_ref, "setSdkVariant", "(I)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					// The single int variant is passed as is, with no range check on the C# side;
					// any validation happens in Java.
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (variant);
					// The Java setter returns a Builder, and that result is wrapped and returned
					// so calls can be chained into Build.
					global::Android.Gms.Games.GamesClass.GamesOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSdkVariant_I, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

				/// <summary>
				/// The two SetShowConnectingPopup overloads map to different Java methods, (Z) and
				/// (ZI), so each signature keeps its own cached method ID.
				/// </summary>
				static IntPtr id_setShowConnectingPopup_Z;

				[global::Android.Runtime.Register ("setShowConnectingPopup", "(Z)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetShowConnectingPopup (bool showConnectingPopup)
				{
					if (id_setShowConnectingPopup_Z == IntPtr.Zero)
						id_setShowConnectingPopup_Z = JNIEnv.GetMethodID (class_ref, "setShowConnectingPopup", "(Z)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					JValue[] __args = new JValue [1];
					__args [0] = new JValue (showConnectingPopup);
					global::Android.Gms.Games.GamesClass.GamesOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShowConnectingPopup_Z, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

				static IntPtr id_setShowConnectingPopup_ZI;

				[global::Android.Runtime.Register ("setShowConnectingPopup", "(ZI)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetShowConnectingPopup (bool showConnectingPopup, int gravity)
				{
					if (id_setShowConnectingPopup_ZI == IntPtr.Zero)
						id_setShowConnectingPopup_ZI = JNIEnv.GetMethodID (class_ref, "setShowConnectingPopup", "(ZI)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					JValue[] __args = new JValue [2];
					__args [0] = new JValue (showConnectingPopup);
					// Slot order follows the (ZI) signature: the bool in slot 0, the int gravity
					// in slot 1.
					__args [1] = new JValue (gravity);
					global::Android.Gms.Games.GamesClass.GamesOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShowConnectingPopup_ZI, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				}

			}

		}

		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$SignOutImpl", DoNotGenerateAcw=true)]
		public abstract partial class SignOutImpl : global::Android.Gms.Games.GamesClass.BaseGamesApiMethodImpl {
			/// <summary>
			/// SignOutImpl resolves Games$SignOutImpl, so its ThresholdClass differs from the base
			/// class's even though it inherits BaseGamesApiMethodImpl's constructors.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/games/Games$SignOutImpl", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SignOutImpl); }
			}

			/// <summary>
			/// Wraps an existing Java SignOutImpl; used by subclasses and by SignOutImplInvoker.
			/// </summary>
			protected SignOutImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the callback delegate for c so it is created once. Keeping it in a static
			/// field also keeps the delegate alive while Java can still call it.
			/// </summary>
			static Delegate cb_c_Lcom_google_android_gms_common_api_Status_;
			static IntPtr id_c_Lcom_google_android_gms_common_api_Status_;
			/// <summary>
			/// Runs when Java calls c on an object backed by a managed subclass. DoNotTransfer
			/// leaves the caller's references alone, the call goes to the possibly overridden C,
			/// and the result is returned to Java as a new local reference.
			/// </summary>
			static IntPtr n_C_Lcom_google_android_gms_common_api_Status_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Games.GamesClass.SignOutImpl __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.SignOutImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.Statuses p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.C (p0));
				return __ret;
			}
#pragma warning disable 0169
			/// <summary>
			/// The name of this method appears as the third argument of C's Register attribute. The
			/// runtime calls it to get the delegate it binds to the Java method c.
			/// </summary>
			static Delegate GetC_Lcom_google_android_gms_common_api_Status_Handler ()
			{
				if (cb_c_Lcom_google_android_gms_common_api_Status_ == null)
					cb_c_Lcom_google_android_gms_common_api_Status_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_C_Lcom_google_android_gms_common_api_Status_);
				return cb_c_Lcom_google_android_gms_common_api_Status_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Overriding C in a managed subclass makes Java calls to c run the override through
			/// n_C_Lcom_google_android_gms_common_api_Status_.
			/// </summary>
			[global::Android.Runtime.Register ("c", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Result;", "GetC_Lcom_google_android_gms_common_api_Status_Handler")]
			public virtual unsafe global::Android.Gms.Common.Apis.IResult C (global::Android.Gms.Common.Apis.Statuses p0)
			{
				if (id_c_Lcom_google_android_gms_common_api_Status_ == IntPtr.Zero)
					id_c_Lcom_google_android_gms_common_api_Status_ = JNIEnv.GetMethodID (class_ref, "c", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Result;");
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				global::Android.Gms.Common.Apis.IResult __ret;
				// For SignOutImplInvoker, GetType() and ThresholdType are both SignOutImplInvoker,
				// so the call is virtual. For a subclass MySignOut, GetType() is MySignOut but
				// ThresholdType is SignOutImpl, so Java's own c runs nonvirtually; base.C() then
				// avoids looping back into the override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IResult> (JNIEnv.CallObjectMethod  (Handle, id_c_Lcom_google_android_gms_common_api_Status_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IResult> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "c", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Result;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback delegate cache for d, with the same role as the one for c.
			/// </summary>
			static Delegate cb_d_Lcom_google_android_gms_common_api_Status_;
			static IntPtr id_d_Lcom_google_android_gms_common_api_Status_;
			/// <summary>
			/// Java-to-managed entry for d: it finds the peer for native__this, wraps the Status
			/// argument, calls D and returns its Status result as a new local reference.
			/// </summary>
			static IntPtr n_D_Lcom_google_android_gms_common_api_Status_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Games.GamesClass.SignOutImpl __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.SignOutImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Common.Apis.Statuses p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.D (p0));
				return __ret;
			}
#pragma warning disable 0169
			static Delegate GetD_Lcom_google_android_gms_common_api_Status_Handler ()
			{
				if (cb_d_Lcom_google_android_gms_common_api_Status_ == null)
					cb_d_Lcom_google_android_gms_common_api_Status_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_D_Lcom_google_android_gms_common_api_Status_);
				return cb_d_Lcom_google_android_gms_common_api_Status_;
			}
#pragma warning restore 0169

			/// <summary>
			/// D takes and returns a Java Status, both wrapped as Statuses. Its signature differs
			/// from C's only in the return type.
			/// </summary>
			[global::Android.Runtime.Register ("d", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Status;", "GetD_Lcom_google_android_gms_common_api_Status_Handler")]
			public virtual unsafe global::Android.Gms.Common.Apis.Statuses D (global::Android.Gms.Common.Apis.Statuses p0)
			{
				if (id_d_Lcom_google_android_gms_common_api_Status_ == IntPtr.Zero)
					id_d_Lcom_google_android_gms_common_api_Status_ = JNIEnv.GetMethodID (class_ref, "d", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Status;");
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);
				global::Android.Gms.Common.Apis.Statuses __ret;
				// The same dispatch rule as C: a virtual call when the runtime type equals
				// ThresholdType, otherwise a nonvirtual call to Java's d on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallObjectMethod  (Handle, id_d_Lcom_google_android_gms_common_api_Status_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Statuses> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "d", "(Lcom/google/android/gms/common/api/Status;)Lcom/google/android/gms/common/api/Status;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		/// <summary>
		/// Concrete subclass the runtime can instantiate to wrap a Java SignOutImpl that has no
		/// managed subclass of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$SignOutImpl", DoNotGenerateAcw=true)]
		internal class SignOutImplInvoker : SignOutImpl {
			public SignOutImplInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Returning the invoker's own type sends C and D down the virtual CallObjectMethod
			/// branch for invoker instances.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SignOutImplInvoker); }
			}

		}
	}
}
#pragma warning restore 1591
