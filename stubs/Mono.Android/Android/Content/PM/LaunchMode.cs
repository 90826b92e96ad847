// Stand-in for an activity's launch modes (android.content.pm.ActivityInfo.LAUNCH_*).
namespace Android.Content.PM
{
    public enum LaunchMode
    {
        SingleTask = 2,
    }
}
