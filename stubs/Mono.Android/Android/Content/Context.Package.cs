// Stand-in for the package side of android.content.Context: the package name comes from the app's
// AndroidManifest.xml beside the program, and the app's private folders (Android's /data/data/<package>)
// are folders under the user's local data folder (~/.local/share/<package>).
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public abstract partial class Context
    {
        static readonly Lazy<string> packageName = new Lazy<string>(() =>
            XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root.Attribute("package").Value);
        static readonly Resources resources = new Resources();
        static readonly PackageManager packageManager = new PackageManager();

        /// <summary>The one application context (what ApplicationContext gives), for Application.Context.</summary>
        internal static Context App => application ??= new Android.App.Application();

        public virtual string PackageName => packageName.Value;
        public virtual Resources Resources => resources;
        public virtual PackageManager PackageManager => packageManager;

        string DataDir => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), PackageName);

        public virtual Java.IO.File FilesDir => MakeDir("files");

        /// <summary>The app's private folder of this name (made when missing), as Android's app_&lt;name&gt; folder.</summary>
        public virtual Java.IO.File GetDir(string name, FileCreationMode mode) => MakeDir("app_" + name);

        Java.IO.File MakeDir(string name) => new Java.IO.File(Directory.CreateDirectory(Path.Combine(DataDir, name)).FullName);
    }
}
