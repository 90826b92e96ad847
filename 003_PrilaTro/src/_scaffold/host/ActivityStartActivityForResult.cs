// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// Stands in for Android's Activity.StartActivityForResult, which GameCenterManager (a field of Game1) calls; a
// real member on the stub Activity takes precedence over this extension.
using Android.App;
using Android.Content;

namespace PrilaTro
{
    static class ActivityHostScaffold
    {
        extension(Activity activity)
        {
            public void StartActivityForResult(Intent intent, int requestCode) { }
        }
    }
}
