// Stand-in for an activity's screen orientations (android.content.pm.ActivityInfo.SCREEN_ORIENTATION_*).
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        SensorLandscape = 6,
    }
}
