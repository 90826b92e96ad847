/*
 * Binds the Java quest Milestone type as a read-only object that can also be parceled and frozen.
 * A milestone names an event, holds its current and target progress as Java longs, carries an int
 * state, and holds reward bytes.
 */
namespace Android.Gms.Games.Quest {
	[Android.Runtime.RegisterAttribute ("com/google/android/gms/games/quest/Milestone", "", "Android.Gms.Games.Quest.IMilestoneInvoker")]
	public interface IMilestone : Android.OS.IParcelable, Android.Gms.Common.Data.IFreezable, Android.Runtime.IJavaObject, System.IDisposable {
		/// <summary>
		/// CurrentProgress and TargetProgress both use J (a Java long), so they can be compared
		/// directly without any widening.
		/// </summary>
		long CurrentProgress {
			[Android.Runtime.RegisterAttribute ("getCurrentProgress", "()J", "GetGetCurrentProgressHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
			get;
		}
		string EventId {
			[Android.Runtime.RegisterAttribute ("getEventId", "()Ljava/lang/String;", "GetGetEventIdHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
			get;
		}
		string MilestoneId {
			[Android.Runtime.RegisterAttribute ("getMilestoneId", "()Ljava/lang/String;", "GetGetMilestoneIdHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
			get;
		}
		/// <summary>
		/// State is a raw int with no enum bound, so its values keep the meaning the Java library
		/// gives them.
		/// </summary>
		int State {
			[Android.Runtime.RegisterAttribute ("getState", "()I", "GetGetStateHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
			get;
		}
		long TargetProgress {
			[Android.Runtime.RegisterAttribute ("getTargetProgress", "()J", "GetGetTargetProgressHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
			get;
		}

		/// <summary>
		/// ()[B returns the completion reward data as a managed byte[], and this interface does not
		/// interpret the bytes in any way.
		/// </summary>
		[Android.Runtime.RegisterAttribute ("getCompletionRewardData", "()[B", "GetGetCompletionRewardDataHandler:Android.Gms.Games.Quest.IMilestoneInvoker, GooglePlayServicesLib")]
		byte[] GetCompletionRewardData ();
	}
}
