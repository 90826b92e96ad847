// Stand-in for android.app.Application's static application context (Xamarin's Application.Context).
using Android.Content;

namespace Android.App
{
    public partial class Application
    {
        public static Context Context => Android.Content.Context.App;
    }
}
