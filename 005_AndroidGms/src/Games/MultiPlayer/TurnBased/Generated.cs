/*
 * Exposes four Java classes from the turn-based multiplayer package to C# through JNI wrappers.
 * Each wrapper looks up its Java class once and caches it. On first use of each member it also
 * looks up and caches a method ID, then calls that method on the peer's Handle. Object results
 * come back as JNI local references that GetObject or GetString take over, so callers receive
 * managed values rather than raw handles. TurnBasedMatchConfig has no public constructor, so C#
 * code gets one through InvokeBuilder, chained Builder setters and Build.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.MultiPlayer.TurnBased {
	/// <summary>
	/// The Register attribute ties this managed type to the named Java class. DoNotGenerateAcw=true
	/// means no Android callable wrapper is produced for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/turnbased/LoadMatchesResponse", DoNotGenerateAcw=true)]
	public sealed class LoadMatchesResponse : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It starts as IntPtr.Zero,
		/// and FindClass fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// Every method-ID lookup and static call in this class goes through this property. Only
		/// the first access does a real class lookup; later accesses return the cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/turnbased/LoadMatchesResponse", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, this reports the Java class and managed type that this
		/// wrapper binds. The Java.Lang.Object runtime uses them when handling this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (LoadMatchesResponse); }
		}
	
		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base class whether to
		/// take over, copy or leave the caller's reference.
		/// </summary>
		internal LoadMatchesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Caches the JNI method ID for the Java constructor that takes a Bundle. It is filled on
		/// the first construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Bundle_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Bundle;)V", "")]
		public LoadMatchesResponse (global::Android.OS.Bundle p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already attached to this peer, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
		
			if (GetType () != typeof (LoadMatchesResponse)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Bundle;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Bundle;)V", new JValue (p0));
				return;
			}
		
			// "<init>" is the JNI name for a constructor. The signature must match the Java
			// parameter list exactly, or GetMethodID finds nothing.
			if (id_ctor_Landroid_os_Bundle_ == IntPtr.Zero)
				id_ctor_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Bundle;)V");
			// Creation happens in two steps. StartCreateInstance returns the new object's local
			// reference, which SetHandle takes over. FinishCreateInstance then runs the Bundle
			// constructor on that same Handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Bundle_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Bundle_, new JValue (p0));
		}
	
		/// <summary>
		/// Caches the method ID for getCompletedMatches. The same lazy pattern is used for every
		/// id_ field below.
		/// </summary>
		static IntPtr id_getCompletedMatches;
		/// <summary>
		/// Every read calls Java again. The returned local reference is handed to GetObject with
		/// TransferLocalRef, so the wrapper owns it and the getter leaves nothing to delete. A null
		/// Java result gives a null wrapper.
		/// </summary>
		public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer CompletedMatches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='LoadMatchesResponse']/method[@name='getCompletedMatches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCompletedMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;", "GetGetCompletedMatchesHandler")]
			get {
				if (id_getCompletedMatches == IntPtr.Zero)
					id_getCompletedMatches = JNIEnv.GetMethodID (class_ref, "getCompletedMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer> (JNIEnv.CallObjectMethod (Handle, id_getCompletedMatches), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static IntPtr id_hasData;
		/// <summary>
		/// CallBooleanMethod returns a plain bool, so there is no reference to manage, unlike the
		/// object-returning getters around it.
		/// </summary>
		public unsafe bool HasData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='LoadMatchesResponse']/method[@name='hasData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasData", "()Z", "GetHasDataHandler")]
			get {
				if (id_hasData == IntPtr.Zero)
					id_hasData = JNIEnv.GetMethodID (class_ref, "hasData", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasData);
			}
		}
	
		static IntPtr id_getInvitations;
		/// <summary>
		/// Returns the InvitationBuffer type from the parent MultiPlayer namespace, not a
		/// turn-based buffer.
		/// </summary>
		public unsafe global::Android.Gms.Games.MultiPlayer.InvitationBuffer Invitations {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='LoadMatchesResponse']/method[@name='getInvitations' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInvitations", "()Lcom/google/android/gms/games/multiplayer/InvitationBuffer;", "GetGetInvitationsHandler")]
			get {
				if (id_getInvitations == IntPtr.Zero)
					id_getInvitations = JNIEnv.GetMethodID (class_ref, "getInvitations", "()Lcom/google/android/gms/games/multiplayer/InvitationBuffer;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.InvitationBuffer> (JNIEnv.CallObjectMethod (Handle, id_getInvitations), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static IntPtr id_getMyTurnMatches;
		/// <summary>
		/// Same call path as CompletedMatches, but it reads the Java getMyTurnMatches list.
		/// </summary>
		public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer MyTurnMatches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='LoadMatchesResponse']/method[@name='getMyTurnMatches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMyTurnMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;", "GetGetMyTurnMatchesHandler")]
			get {
				if (id_getMyTurnMatches == IntPtr.Zero)
					id_getMyTurnMatches = JNIEnv.GetMethodID (class_ref, "getMyTurnMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer> (JNIEnv.CallObjectMethod (Handle, id_getMyTurnMatches), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static IntPtr id_getTheirTurnMatches;
		/// <summary>
		/// Same call path as MyTurnMatches, but it reads getTheirTurnMatches.
		/// </summary>
		public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer TheirTurnMatches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='LoadMatchesResponse']/method[@name='getTheirTurnMatches' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTheirTurnMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;", "GetGetTheirTurnMatchesHandler")]
			get {
				if (id_getTheirTurnMatches == IntPtr.Zero)
					id_getTheirTurnMatches = JNIEnv.GetMethodID (class_ref, "getTheirTurnMatches", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchBuffer> (JNIEnv.CallObjectMethod (Handle, id_getTheirTurnMatches), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Close only forwards to the Java close method. It does not dispose this managed peer or
		/// clear its Handle.
		/// </summary>
		static IntPtr id_close;
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}
	
	}
}
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	/// <summary>
	/// Wraps the Java buffer that the match getters of LoadMatchesResponse return. It uses the same
	/// class-caching scheme as LoadMatchesResponse.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer", DoNotGenerateAcw=true)]
	public sealed class TurnBasedMatchBuffer : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchBuffer", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TurnBasedMatchBuffer); }
		}
	
		internal TurnBasedMatchBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		static IntPtr id_ctor_Lcom_google_android_gms_common_data_DataHolder_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/common/data/DataHolder;)V", "")]
		public TurnBasedMatchBuffer (global::Android.Gms.Common.Data.DataHolder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
		
			if (GetType () != typeof (TurnBasedMatchBuffer)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/common/data/DataHolder;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/common/data/DataHolder;)V", new JValue (p0));
				return;
			}
		
			if (id_ctor_Lcom_google_android_gms_common_data_DataHolder_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_common_data_DataHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/common/data/DataHolder;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, new JValue (p0));
		}
	
		/// <summary>
		/// Binds the Java method eU.
		/// </summary>
		static IntPtr id_eU;
		[global::Android.Runtime.Register ("eU", "()Ljava/lang/String;", "")]
		protected unsafe string EU ()
		{
			if (id_eU == IntPtr.Zero)
				id_eU = JNIEnv.GetMethodID (class_ref, "eU", "()Ljava/lang/String;");
			// GetString converts the returned Java string into a .NET string. With
			// TransferLocalRef it also takes over the local reference, so nothing is left to
			// delete.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_eU), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// Binds the Java method i, which takes two ints.
		/// </summary>
		static IntPtr id_i_II;
		[global::Android.Runtime.Register ("i", "(II)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;", "")]
		protected unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatch I (int p0, int p1)
		{
			if (id_i_II == IntPtr.Zero)
				id_i_II = JNIEnv.GetMethodID (class_ref, "i", "(II)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatch;");
			// The two ints are passed as JValue arguments in signature order (II). The Java return
			// type is TurnBasedMatch, but GetObject wraps the result as the ITurnBasedMatch
			// interface.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.ITurnBasedMatch> (JNIEnv.CallObjectMethod (Handle, id_i_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}
	
	}
}
namespace Android.Gms.Games.MultiPlayer.TurnBased {
	/// <summary>
	/// Wraps the Java match configuration. It is produced by Builder.Build.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig", DoNotGenerateAcw=true)]
	public sealed class TurnBasedMatchConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TurnBasedMatchConfig); }
		}
	
		/// <summary>
		/// This internal wrapping constructor is the only constructor here, so C# code cannot
		/// create a TurnBasedMatchConfig directly.
		/// </summary>
		internal TurnBasedMatchConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		static IntPtr id_getAutoMatchCriteria;
		/// <summary>
		/// Returns the criteria Bundle stored in the Java config, wrapped by GetObject.
		/// </summary>
		public unsafe global::Android.OS.Bundle AutoMatchCriteria {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='TurnBasedMatchConfig']/method[@name='getAutoMatchCriteria' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAutoMatchCriteria", "()Landroid/os/Bundle;", "GetGetAutoMatchCriteriaHandler")]
			get {
				if (id_getAutoMatchCriteria == IntPtr.Zero)
					id_getAutoMatchCriteria = JNIEnv.GetMethodID (class_ref, "getAutoMatchCriteria", "()Landroid/os/Bundle;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod (Handle, id_getAutoMatchCriteria), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static IntPtr id_getVariant;
		/// <summary>
		/// CallIntMethod returns the int directly. No reference is created.
		/// </summary>
		public unsafe int Variant {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games.multiplayer.turnbased']/class[@name='TurnBasedMatchConfig']/method[@name='getVariant' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVariant", "()I", "GetGetVariantHandler")]
			get {
				if (id_getVariant == IntPtr.Zero)
					id_getVariant = JNIEnv.GetMethodID (class_ref, "getVariant", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getVariant);
			}
		}
	
		/// <summary>
		/// Caches the ID of a static Java method. Static methods need GetStaticMethodID;
		/// GetMethodID would not find them.
		/// </summary>
		static IntPtr id_builder;
		[global::Android.Runtime.Register ("builder", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;", "")]
		public static unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder InvokeBuilder ()
		{
			if (id_builder == IntPtr.Zero)
				id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;");
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder> (JNIEnv.CallStaticObjectMethod (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
		}
	
		/// <summary>
		/// The signature "(IIJ)" means two Java ints followed by a 64-bit Java long. These match
		/// the C# int, int and long parameters.
		/// </summary>
		static IntPtr id_createAutoMatchCriteria_IIJ;
		[global::Android.Runtime.Register ("createAutoMatchCriteria", "(IIJ)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle CreateAutoMatchCriteria (int minAutoMatchPlayers, int maxAutoMatchPlayers, long exclusiveBitMask)
		{
			if (id_createAutoMatchCriteria_IIJ == IntPtr.Zero)
				id_createAutoMatchCriteria_IIJ = JNIEnv.GetStaticMethodID (class_ref, "createAutoMatchCriteria", "(IIJ)Landroid/os/Bundle;");
			// Arguments must be passed in signature order. For example, CreateAutoMatchCriteria(1,
			// 3, 0) sends the JValues 1, 3 and 0L. The Bundle returned can then be given to
			// Builder.SetAutoMatchCriteria.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallStaticObjectMethod (class_ref, id_createAutoMatchCriteria_IIJ, new JValue (minAutoMatchPlayers), new JValue (maxAutoMatchPlayers), new JValue (exclusiveBitMask)), JniHandleOwnership.TransferLocalRef);
		}
	
		static IntPtr id_getInvitedPlayerIds;
		[global::Android.Runtime.Register ("getInvitedPlayerIds", "()[Ljava/lang/String;", "")]
		public unsafe string[] GetInvitedPlayerIds ()
		{
			if (id_getInvitedPlayerIds == IntPtr.Zero)
				id_getInvitedPlayerIds = JNIEnv.GetMethodID (class_ref, "getInvitedPlayerIds", "()[Ljava/lang/String;");
			// GetArray copies the Java String[] into a .NET array and takes over the local
			// reference. The cast is needed because GetArray is typed as Array.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getInvitedPlayerIds), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
	
		/// <summary>
		/// Binds the Java method iC.
		/// </summary>
		static IntPtr id_iC;
		[global::Android.Runtime.Register ("iC", "()I", "")]
		public unsafe int IC ()
		{
			if (id_iC == IntPtr.Zero)
				id_iC = JNIEnv.GetMethodID (class_ref, "iC", "()I");
			// The int comes straight from CallIntMethod, as with Variant.
			return JNIEnv.CallIntMethod (Handle, id_iC);
		}
	
		/// <summary>
		/// The Java name uses "$" for the nested class. Builder has its own java_class_handle and
		/// class_ref, which hide the outer class's fields of the same names, so its lookups resolve
		/// the Builder class.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder", ref java_class_handle);
				}
			}
			
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}
		
			/// <summary>
			/// Used by GetObject when a Java call returns a Builder, for example from InvokeBuilder
			/// or any of the setters below.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			static IntPtr id_addInvitedPlayer_Ljava_lang_String_;
			[global::Android.Runtime.Register ("addInvitedPlayer", "(Ljava/lang/String;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;", "")]
			public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder AddInvitedPlayer (string playerId)
			{
				if (id_addInvitedPlayer_Ljava_lang_String_ == IntPtr.Zero)
					id_addInvitedPlayer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addInvitedPlayer", "(Ljava/lang/String;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;");
				// NewString creates a temporary Java string local reference, because the Java
				// method needs a Java String rather than a .NET string.
				IntPtr native_playerId = JNIEnv.NewString (playerId);
				// The result is stored in __return so the temporary string can be deleted after
				// the call has finished with it and before the method returns.
				global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder __return = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_addInvitedPlayer_Ljava_lang_String_, new JValue (native_playerId)), JniHandleOwnership.TransferLocalRef);
				// Deletes the temporary string reference. Without this, each call would leave a
				// local reference until control returns to Java.
				JNIEnv.DeleteLocalRef (native_playerId);
				return __return;
			}
		
			static IntPtr id_addInvitedPlayers_Ljava_util_ArrayList_;
			[global::Android.Runtime.Register ("addInvitedPlayers", "(Ljava/util/ArrayList;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;", "")]
			public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder AddInvitedPlayers (global::System.Collections.Generic.IList<string> playerIds)
			{
				if (id_addInvitedPlayers_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_addInvitedPlayers_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "addInvitedPlayers", "(Ljava/util/ArrayList;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;");
				// ToLocalJniHandle copies the IList into a Java ArrayList, which the
				// "(Ljava/util/ArrayList;)" signature requires. The result is a local reference
				// that this method owns.
				IntPtr native_playerIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (playerIds);
				global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder __return = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_addInvitedPlayers_Ljava_util_ArrayList_, new JValue (native_playerIds)), JniHandleOwnership.TransferLocalRef);
				// Releases the temporary ArrayList reference after the call, in the same way as
				// the string in AddInvitedPlayer.
				JNIEnv.DeleteLocalRef (native_playerIds);
				return __return;
			}
		
			static IntPtr id_build;
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig;", "")]
			public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig;");
				// Returns the finished TurnBasedMatchConfig. This is the only way this file
				// produces one.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}
		
			static IntPtr id_setAutoMatchCriteria_Landroid_os_Bundle_;
			[global::Android.Runtime.Register ("setAutoMatchCriteria", "(Landroid/os/Bundle;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;", "")]
			public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder SetAutoMatchCriteria (global::Android.OS.Bundle autoMatchCriteria)
			{
				if (id_setAutoMatchCriteria_Landroid_os_Bundle_ == IntPtr.Zero)
					id_setAutoMatchCriteria_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setAutoMatchCriteria", "(Landroid/os/Bundle;)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;");
				// The Bundle is already a Java peer, so JValue passes its existing Handle. No
				// temporary reference is created, so there is nothing to delete, unlike
				// AddInvitedPlayer.
				global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder __return = global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setAutoMatchCriteria_Landroid_os_Bundle_, new JValue (autoMatchCriteria)), JniHandleOwnership.TransferLocalRef);
				return __return;
			}
		
			static IntPtr id_setVariant_I;
			[global::Android.Runtime.Register ("setVariant", "(I)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;", "")]
			public unsafe global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder SetVariant (int variant)
			{
				if (id_setVariant_I == IntPtr.Zero)
					id_setVariant_I = JNIEnv.GetMethodID (class_ref, "setVariant", "(I)Lcom/google/android/gms/games/multiplayer/turnbased/TurnBasedMatchConfig$Builder;");
				// Like the other setters, this returns the Builder that the Java call returns,
				// which allows calls to be chained, for example
				// InvokeBuilder().SetVariant(2).Build().
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.MultiPlayer.TurnBased.TurnBasedMatchConfig.Builder> (JNIEnv.CallObjectMethod (Handle, id_setVariant_I, new JValue (variant)), JniHandleOwnership.TransferLocalRef);
			}
		
		}
		
	}
}
