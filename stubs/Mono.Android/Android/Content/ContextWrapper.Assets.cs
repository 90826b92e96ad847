// Stand-in for the application context and assets of android.content.Context.
using Android.Content.Res;

namespace Android.Content
{
    public abstract partial class Context
    {
        static readonly AssetManager assets = new AssetManager();
        static Context application;

        /// <summary>The one application context of this process.</summary>
        public virtual Context ApplicationContext => application ??= new Android.App.Application();
        public virtual AssetManager Assets => assets;
    }
}
