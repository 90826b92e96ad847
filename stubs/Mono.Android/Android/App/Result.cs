// Stand-in for Android's activity result codes (android.app.Activity.RESULT_*).
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }
}
